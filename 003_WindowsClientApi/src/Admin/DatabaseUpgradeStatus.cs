namespace WindowsClientApi.Admin
{
    using System;

    [Serializable]
    public class DatabaseUpgradeStatus
    {
        public DatabaseUpgradeStatus()
        {
            // Stamped in UTC when the object is built, so the time marks creation of the status,
            // not when it is read. The public setter allows later overwriting.
            TimestampUtc = DateTime.UtcNow;
        }

        public DateTime TimestampUtc { get; set; }

        public DatabaseUpgradeMode Mode { get; set; }

        /// <summary>
        /// Name of the database currently being upgraded.
        /// </summary>
        public string DatabaseName { get; set; }

        /// <summary>
        /// Version of the database currently being upgraded.
        /// </summary>
        public int CurrentVersion { get; set; }

        /// <summary>
        /// Target version of the upgrade.
        /// </summary>
        public int TargetVersion { get; set; }

        /// <summary>
        /// Progress in percent of the current upgrade between
        /// CurrentVersion and TargetVersion.
        /// </summary>
        public double CurrentProgressPercent { get; set; }
    }
}
