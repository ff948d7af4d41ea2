/*
 * Asks one server for recordings of one camera within an optional time window, serialized as JSON.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.Recording
{
    [DtoAttribute]
    public class RecordingSearchCriteriaDto : Dto
    {
        /// <summary>
        /// Stores both times as given, null included, and checks neither their order nor their
        /// DateTimeKind.
        /// </summary>
        public RecordingSearchCriteriaDto(Guid serverId, DateTime? startTime, DateTime? endTime, int cameraId) : base(serverId)
        {
            StartTime = startTime;
            EndTime = endTime;
            CameraId = cameraId;
        }

        public RecordingSearchCriteriaDto()
        {
        }

        [JsonInclude]
        public DateTime? StartTime { get; set; }

        [JsonInclude]
        public DateTime? EndTime { get; set; }
        [JsonInclude]
        public int CameraId { get; set; }
    }
}
