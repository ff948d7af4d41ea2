/*
 * Defines a recording search over a non-empty camera list and a UTC time window, serialized as
 * JSON.
 */
using System.Text.Json.Serialization;
using Axis.Core.Contracts;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.Recording
{
    [DtoAttribute]
    public class SearchCriteriaDto
    {
        public SearchCriteriaDto(IReadOnlyList<IdDto> cameras, DateTime startTime, DateTime endTime)
        {
            // Requires a non-null, non-empty camera list and UTC start and end times, so a Local
            // or Unspecified DateTime fails the check. The order of start and end is not checked,
            // and the parameterless constructor skips every one of these rules.
            Parameter.RequiresNotNull(cameras);
            Parameter.Requires(cameras.Any());
            Parameter.Requires(startTime.Kind == DateTimeKind.Utc);
            Parameter.Requires(endTime.Kind == DateTimeKind.Utc);
            
            Cameras = cameras;
            this.StartTime = startTime;
            this.EndTime = endTime;
        }

        public SearchCriteriaDto()
        {
        }

        [JsonInclude]
        public IReadOnlyList<IdDto> Cameras { get; set; }

        [JsonInclude]
        public DateTime StartTime { get; set; }

        [JsonInclude]
        public DateTime EndTime { get; set; }
    }
}
