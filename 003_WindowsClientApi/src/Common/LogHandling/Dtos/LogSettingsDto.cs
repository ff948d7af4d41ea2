/*
 * Carries the log retention in days and three independent switches for writing audit, event and
 * alarm entries to file. One constructor also stamps a server id on the base Dto.
 */
using System;
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.LogHandling.Dtos
{
    [Dto]
    public class LogSettingsDto : Dto
    {
        /// <summary>
        /// The three flags are positional bools, so mixing up their order compiles silently.
        /// DaysToKeepLogs is stored with no range check, so zero or negative values pass through.
        /// </summary>
        public LogSettingsDto(int daysToKeepLogs, bool isLogAuditToFileEnabled, bool isLogEventsToFileEnabled,
            bool isLogAlarmsToFileEnabled)
        {
            this.DaysToKeepLogs = daysToKeepLogs;
            this.IsLogAuditToFileEnabled = isLogAuditToFileEnabled;
            this.IsLogEventsToFileEnabled = isLogEventsToFileEnabled;
            this.IsLogAlarmsToFileEnabled = isLogAlarmsToFileEnabled;
        }

        /// <summary>
        /// Takes the same values as above, plus a server id forwarded to base(serverId).
        /// </summary>
        public LogSettingsDto(Guid serverId, int daysToKeepLogs, bool isLogAuditToFileEnabled,
            bool isLogEventsToFileEnabled, bool isLogAlarmsToFileEnabled)
            : base(serverId)
        {
            this.DaysToKeepLogs = daysToKeepLogs;
            this.IsLogAuditToFileEnabled = isLogAuditToFileEnabled;
            this.IsLogEventsToFileEnabled = isLogEventsToFileEnabled;
            this.IsLogAlarmsToFileEnabled = isLogAlarmsToFileEnabled;
        }

        public LogSettingsDto()
        {
        }

        [JsonInclude]
        public int DaysToKeepLogs { get; set; }
        [JsonInclude]
        public bool IsLogAuditToFileEnabled { get; set; }
        [JsonInclude]
        public bool IsLogEventsToFileEnabled { get; set; }
        [JsonInclude]
        public bool IsLogAlarmsToFileEnabled { get; set; }
    }
}
