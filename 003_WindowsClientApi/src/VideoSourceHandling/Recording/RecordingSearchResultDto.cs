/*
 * Returns one batch of recording search hits, with the total hit count and a flag that marks the
 * final batch, serialized as JSON.
 */
using System.Collections.ObjectModel;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.Recording
{
    [DtoAttribute]
    public class RecordingSearchResultDto : Dto
    {
        public RecordingSearchResultDto(IList<RecordingDto> recordings, int totalSearchCount, bool isLastResult)
        {
            // A null list becomes an empty Collection, so callers of this constructor can iterate
            // Recordings without a null check. Deserialization uses the parameterless constructor
            // and bypasses this.
            Recordings = recordings ?? new Collection<RecordingDto>();
            TotalSearchCount = totalSearchCount;
            IsLastResult = isLastResult;
        }

        public RecordingSearchResultDto()
        {
        }

        [JsonInclude]
        public IList<RecordingDto> Recordings { get; set; }

        [JsonInclude]
        public int TotalSearchCount { get; set; }

        [JsonInclude]
        public bool IsLastResult { get; set; }
    }
}
