/*
 * Describes database upgrade progress as serializable status events: a mode enum, a batch wrapper,
 * and the event itself, which carries optional version, migration-step, overall progress and
 * per-table operation details. Events are built only through the static Create factory, since the
 * constructor is private, and Create stamps each event with a timestamp different from the
 * previous one it produced. The Clone variants rebuild an event through Create, keeping mode and
 * database name and taking each other detail from the argument or else from the current event.
 * CreateLogMessage renders only the non-null properties, and the wrapper joins the messages of its
 * events.
 */
using System;
using System.Linq;
using Axis.Core.Text;
using WindowsClientApi.Common;

namespace WindowsClientApi.Admin
{
    [Serializable]
    public enum DatabaseUpgradeMode
    {
        Done,
        BackingUp,
        Upgrading,
        Migrating,
        InitializationFailed,
        UpgradeUnsupported,
        MigrationUnsupported
    }

    [Serializable]
    public class DatabaseUpgradeStatusEvents : ServerStatusEvent
    {
        public DatabaseUpgradeStatusEvent[] Events { get; set; }

        public override string CreateLogMessage()
        {
            // Events must be set before logging, because Select is called on it directly; an empty
            // array gives just the type name and a colon inside the brackets.
            return Txt.I($"[{nameof(DatabaseUpgradeStatusEvents)}: {string.Join(",", Events.Select(x => x.CreateLogMessage()))}]");
        }
    }

    [Serializable]
    public class DatabaseUpgradeStatusEvent : ServerStatusEvent
    {
        public DatabaseUpgradeMode Mode { get; set; }
        /// <summary>
        /// Create fills this with a new Guid when no id is passed; CloneWithSameEventId copies it,
        /// so several events can share one id.
        /// </summary>
        public Guid EventId { get; set; }

        public DatabaseName? DatabaseName { get; set; }

        /// <summary>
        /// Derived from Mode rather than stored, so Create and Clone take no argument for it:
        /// Migrating and MigrationUnsupported give true, Upgrading and UpgradeUnsupported give
        /// false, and Done, BackingUp and InitializationFailed give null.
        /// </summary>
        public bool? IsEntityFramework => this.Mode switch
        {
            DatabaseUpgradeMode.Migrating or DatabaseUpgradeMode.MigrationUnsupported => true,
            DatabaseUpgradeMode.Upgrading or DatabaseUpgradeMode.UpgradeUnsupported   => false,
            _ => null
        };

        public bool? IsMigrationDowngrade { get; set; }

        public int? MigrationCurrent { get; set; }

        public int? MigrationTotal { get; set; }

        public int? FromVersion { get; set; }
        public int? ToVersion { get; set; }
        public int? TargetVersion { get; set; }

        public double? Progress { get; set; }

        public DatabaseUpgradeOperation? Operation { get; set; }
        public string? TargetTable { get; set; }
        public long? TotalRowCount { get; set; }
        public double? OperationProgress { get; set; }

        /// <summary>
        /// True whenever Operation is set, whatever TargetTable, TotalRowCount or OperationProgress
        /// hold.
        /// </summary>
        public bool HasOperation => this.Operation != null;

        // This is to prevent duplicate timestamps.
        private static readonly object CreateEventLock = new object();
        /// <summary>
        /// Timestamp of the event most recently returned by Create, shared across threads and read
        /// or written only inside the lock on CreateEventLock.
        /// </summary>
        private static DateTime lastTimestampUtc = DateTime.MinValue;

        public static DatabaseUpgradeStatusEvent Create(
            DatabaseUpgradeMode mode,
            Guid? eventId = null,
            DatabaseName? databaseName = null,
            bool? isMigrationDowngrade = null,
            int? migrationCurrent = null,
            int? migrationTotal = null,
            int? fromVersion = null,
            int? toVersion = null,
            int? targetVersion = null,
            double? progress = null,
            DatabaseUpgradeOperation? operation = null,
            string? targetTable = null,
            long? totalRowCount = null,
            double? operationProgress = null)
        {
            // The lock makes the compare, retry and store of lastTimestampUtc one step, so two
            // threads cannot both claim the same timestamp.
            lock (CreateEventLock)
            {
                // The base constructor has already set TimestampUtc to the current UTC time; the
                // loop below only replaces it when it equals the last stored one.
                var dbUpgradEvent = new DatabaseUpgradeStatusEvent
                {
                    Mode = mode,
                    EventId = eventId ?? Guid.NewGuid(),
                    DatabaseName = databaseName,
                    IsMigrationDowngrade = isMigrationDowngrade,
                    MigrationCurrent = migrationCurrent,
                    MigrationTotal = migrationTotal,
                    FromVersion = fromVersion,
                    ToVersion = toVersion,
                    TargetVersion = targetVersion,
                    Progress = progress,
                    Operation = operation,
                    TargetTable = targetTable,
                    TotalRowCount = totalRowCount,
                    OperationProgress = operationProgress
                };

                // This is to prevent duplicate timestamps.
                while (dbUpgradEvent.TimestampUtc == lastTimestampUtc)
                    dbUpgradEvent.TimestampUtc = DateTime.UtcNow;

                // The loop above re-reads UtcNow until the stamp differs from the previous
                // event's, for example when two events are created within one clock tick; storing
                // it here makes the next call compare against this event.
                lastTimestampUtc = dbUpgradEvent.TimestampUtc;

                return dbUpgradEvent;
            }
        }

        /// <summary>
        /// Gives the copy a fresh Guid, so it counts as a separate event; a null argument keeps the
        /// current value, so a detail cannot be cleared to null through this method.
        /// </summary>
        public DatabaseUpgradeStatusEvent CloneWithNewEventId(
            bool? isMigrationDowngrade = null,
            int? migrationCurrent = null,
            int? migrationTotal = null,
            int? fromVersion = null,
            int? toVersion = null,
            int? targetVersion = null,
            double? progress = null,
            DatabaseUpgradeOperation? operation = null,
            string? targetTable = null,
            long? totalRowCount = null,
            double? operationProgress = null)
        {
            return this.Clone(
                Guid.NewGuid(),
                isMigrationDowngrade,
                migrationCurrent,
                migrationTotal,
                fromVersion,
                toVersion,
                targetVersion,
                progress,
                operation,
                targetTable,
                totalRowCount,
                operationProgress);
        }

        /// <summary>
        /// The copy keeps this EventId but still gets its own timestamp from Create.
        /// </summary>
        public DatabaseUpgradeStatusEvent CloneWithSameEventId(
            bool? isMigrationDowngrade = null,
            int? migrationCurrent = null,
            int? migrationTotal = null,
            int? fromVersion = null,
            int? toVersion = null,
            int? targetVersion = null,
            double? progress = null,
            DatabaseUpgradeOperation? operation = null,
            string? targetTable = null,
            long? totalRowCount = null,
            double? operationProgress = null)
        {
            return this.Clone(
                this.EventId,
                isMigrationDowngrade,
                migrationCurrent,
                migrationTotal,
                fromVersion,
                toVersion,
                targetVersion,
                progress,
                operation,
                targetTable,
                totalRowCount,
                operationProgress);
        }

        /// <summary>
        /// Mode and DatabaseName always come from this event; every other argument falls back to
        /// the current value through ??. For example, progress 0.5 on an event with Progress 0.2
        /// and FromVersion 3 gives a new event with Progress 0.5 and FromVersion 3.
        /// </summary>
        public DatabaseUpgradeStatusEvent Clone(
            Guid eventId,
            bool? isMigrationDowngrade = null,
            int? migrationCurrent = null,
            int? migrationTotal = null,
            int? fromVersion = null,
            int? toVersion = null,
            int? targetVersion = null,
            double? progress = null,
            DatabaseUpgradeOperation? operation = null,
            string? targetTable = null,
            long? totalRowCount = null,
            double? operationProgress = null)
        {
            return DatabaseUpgradeStatusEvent.Create(
                this.Mode,
                eventId,
                this.DatabaseName,
                isMigrationDowngrade ?? this.IsMigrationDowngrade,
                migrationCurrent ?? this.MigrationCurrent,
                migrationTotal ?? this.MigrationTotal,
                fromVersion ?? this.FromVersion,
                toVersion ?? this.ToVersion,
                targetVersion ?? this.TargetVersion,
                progress ?? this.Progress,
                operation ?? this.Operation,
                targetTable ?? this.TargetTable,
                totalRowCount ?? this.TotalRowCount,
                operationProgress ?? this.OperationProgress
            );
        }

        public override string CreateLogMessage()
        {
            // EventId, Mode and the timestamp are value types and always appear; TimestampUtc is
            // written as raw ticks, which keeps apart events created close together.
            FormattableString[] formattables =
            {
                PropertyWithValueOrEmpty(nameof(EventId), EventId),
                PropertyWithValueOrEmpty(nameof(Mode), Mode),
                PropertyWithValueOrEmpty(nameof(TimestampUtc), TimestampUtc.Ticks),

                PropertyWithValueOrEmpty(nameof(DatabaseName), DatabaseName),
                PropertyWithValueOrEmpty(nameof(IsEntityFramework), IsEntityFramework),
                PropertyWithValueOrEmpty(nameof(FromVersion), FromVersion),
                PropertyWithValueOrEmpty(nameof(ToVersion), ToVersion),
                PropertyWithValueOrEmpty(nameof(TargetVersion), TargetVersion),
                PropertyWithValueOrEmpty(nameof(MigrationCurrent), MigrationCurrent),
                PropertyWithValueOrEmpty(nameof(MigrationTotal), MigrationTotal),
                PropertyWithValueOrEmpty(nameof(IsMigrationDowngrade), IsMigrationDowngrade),

                PropertyWithValueOrEmpty(nameof(Progress), Progress),

                PropertyWithValueOrEmpty(nameof(Operation), Operation),
                PropertyWithValueOrEmpty(nameof(TargetTable), TargetTable),
                PropertyWithValueOrEmpty(nameof(TotalRowCount), TotalRowCount),
                PropertyWithValueOrEmpty(nameof(OperationProgress), OperationProgress),
            };

            // Null entries stand for unset properties and are dropped; each remaining entry is
            // passed through Txt.I and the results are joined with commas.
            return "[" + string.Join(", ", formattables.Where(x => x != null).Select(Txt.I)) + "]";
        }

        /// <summary>
        /// A nullable property with no value boxes to null, so it returns default (a null
        /// FormattableString) and the property is left out of the log message.
        /// </summary>
        private static FormattableString PropertyWithValueOrEmpty(string propertyName, object value)
        {
            return value != null
                ? (FormattableString)$"{propertyName}={value}"
                : default;
        }

        /// <summary>
        /// Keeps construction outside the class going through Create.
        /// </summary>
        private DatabaseUpgradeStatusEvent() { }
    }

    public enum DatabaseUpgradeOperation
    {
        CreateTable,
        DropTable,
        AlterTable,
        Insert,
        Delete,
        Update
    }
}
