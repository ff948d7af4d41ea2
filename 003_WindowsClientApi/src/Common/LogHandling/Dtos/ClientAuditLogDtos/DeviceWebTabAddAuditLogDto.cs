/*
 * Audit message for a device web tab, recording the tab name, the event time, and whether the
 * event was the tab being opened.
 */
using System;
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.LogHandling.Dtos.ClientAuditLogDtos
{
    [Dto]
    public class DeviceWebTabAddAuditLogDto : AddAuditLogDto
    {
        [JsonInclude]
        public string TabName { get; set; }
        [JsonInclude]
        public DateTime TabEventTime { get; set; }
        [JsonInclude]
        public bool WasTabOpened { get; set; }
    }
}
