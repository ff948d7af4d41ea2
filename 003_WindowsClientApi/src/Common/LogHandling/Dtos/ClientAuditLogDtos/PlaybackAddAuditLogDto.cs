/*
 * Audit message for playback on an optional camera, carrying the DateTime position and a flag
 * saying whether playback was started.
 */
using System;
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.LogHandling.Dtos.ClientAuditLogDtos
{
    [Dto]
    public class PlaybackAddAuditLogDto : AddAuditLogDto
    {
        [JsonInclude]
        public int? CameraId { get; set; }
        [JsonInclude]
        public DateTime Position { get; set; }
        [JsonInclude]
        public bool WasPlaybackStarted { get; set; }
    }
}
