/*
 * Audit message for a call, with a nullable camera id and the nested CallEventDto.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.LogHandling.Dtos.ClientAuditLogDtos
{
    [Dto]
    public class CallAddAuditLogDto : AddAuditLogDto
    {
        [JsonInclude]
        public int? CameraId { get; set; }
        [JsonInclude]
        public CallEventDto CallEvent { get; set; }
    }
}
