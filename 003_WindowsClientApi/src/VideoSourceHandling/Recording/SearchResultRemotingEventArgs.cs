/*
 * Server event that delivers a block of recordings for one search session, identified by
 * SessionId. It also carries the block and result limits that the session runs under.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.Recording
{
    [DtoAttribute]
    public class SearchResultRemotingEventArgs : ServerEventArgs
    {
        /// <summary>
        /// Stores the recordings collection as given, with no null check, unlike
        /// RecordingSearchResultDto.
        /// </summary>
        public SearchResultRemotingEventArgs(Guid sessionId, ICollection<RecordingDto> recordings, int maxPossibleNumberOfBlocks, int searchResultLimit)
        {
            SessionId = sessionId;
            Recordings = recordings;
            MaxPossibleNumberOfBlocks = maxPossibleNumberOfBlocks;
            SearchResultLimit = searchResultLimit;
        }

        public SearchResultRemotingEventArgs()
        {
        }

        [JsonInclude]
        public Guid SessionId { get; set; }

        [JsonInclude]
        public ICollection<RecordingDto> Recordings { get; set; }

        [JsonInclude]
        public int MaxPossibleNumberOfBlocks { get; set; }

        [JsonInclude]
        public int SearchResultLimit { get; set; }

    }
}
