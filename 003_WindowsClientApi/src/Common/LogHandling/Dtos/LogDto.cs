/*
 * Abstract base for the three log entry kinds: alarms, audit entries and events. It carries the
 * timestamp, user, machine and text fields they all share. System.Text.Json picks the concrete
 * type from the integer discriminator in the JsonDerivedType attributes. The constructors differ
 * only in whether a server id reaches the DBDto base.
 */
using WindowsClientApi.Common.AlarmHandling;

namespace WindowsClientApi.Common.LogHandling.Dtos
{
    using System;
    using System.Text.Json.Serialization;

    /// <summary>
    /// Discriminators 0, 1 and 2 are part of the JSON format. Renumbering them breaks reading
    /// payloads written with the old numbers.
    /// </summary>
    [Dto]
    [JsonDerivedType(typeof(AlarmDto), 0)]
    [JsonDerivedType(typeof(AuditLogDto), 1)]
    [JsonDerivedType(typeof(EventLogDto), 2)]
    public abstract class LogDto : DBDto
    {
        /// <summary>
        /// Used by the subclasses' empty constructors for deserialization; id and version are
        /// passed as null.
        /// </summary>
        protected LogDto() : base(null, null)
        {
        }

        protected LogDto(Guid serverId, int? id, int? version, DateTime timestamp, string userName, string sid, string windowsUserName, string computerName, string description, string category, string details)
            : base(serverId, id, version)
        {
            this.Category = category;
            this.Timestamp = timestamp;
            this.UserName = userName;
            this.Sid = sid;
            this.WindowsUserName = windowsUserName;
            this.ComputerName = computerName;
            this.Description = description;
            this.Details = details;
        }

        protected LogDto(int? id, int? version, DateTime timestamp, string userName, string sid, string windowsUserName, string computerName, string description, string category, string details)
            : base(id, version)
        {
            this.Category = category;
            this.Timestamp = timestamp;
            this.UserName = userName;
            this.Sid = sid;
            this.WindowsUserName = windowsUserName;
            this.ComputerName = computerName;
            this.Description = description;
            this.Details = details;
        }

        [JsonInclude]
        public DateTime Timestamp { get; set; }

        [JsonInclude]
        public string Category { get; set; }

        [JsonInclude]
        public string UserName { get; set; }

        [JsonInclude]
        public string Sid { get; set; }

        [JsonInclude]
        public string WindowsUserName { get; set; }

        [JsonInclude]
        public string ComputerName { get; set; }

        [JsonInclude]
        public string Description { get; set; }

        [JsonInclude]
        public string Details { get; set; }

        /// <summary>
        /// No constructor sets ComponentName; it is filled only through its setter or by
        /// deserialization.
        /// </summary>
        [JsonInclude]
        public string ComponentName { get; set; }
    }
}
