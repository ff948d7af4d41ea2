/*
 * Audit message for speak on an optional camera, with a flag saying whether speaking was started.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.LogHandling.Dtos.ClientAuditLogDtos
{
    [Dto]
    public class SpeakAddAuditLogDto : AddAuditLogDto
    {
        [JsonInclude]
        public int? CameraId { get; set; }
        [JsonInclude]
        public bool WasSpeakStarted { get; set; }
    }
}
