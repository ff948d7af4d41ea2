/*
 * Audit message for live streaming on an optional camera, with a flag saying whether streaming was
 * started.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.LogHandling.Dtos.ClientAuditLogDtos
{
    [Dto]
    public class LiveStreamingAddAuditLogDto : AddAuditLogDto
    {
        [JsonInclude]
        public int? CameraId { get; set; }
        [JsonInclude]
        public bool WasLiveStreamingStarted { get; set; }
    }
}
