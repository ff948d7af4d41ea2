/*
 * Audit message for a snapshot, with nullable camera and view frame ids and a DateTime position.
 */
using System;
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.LogHandling.Dtos.ClientAuditLogDtos
{
    [Dto]
    public class SnapshotAddAuditLogDto : AddAuditLogDto
    {
        [JsonInclude]
        public int? CameraId { get; set; }
        [JsonInclude]
        public int? ViewFrameId { get; set; }
        [JsonInclude]
        public DateTime Position { get; set; }
    }
}
