/*
 * Server event that reports that the search session with the given SessionId has stopped. It
 * carries a status and the same block and result limits as the search result events.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.Recording
{
    [DtoAttribute]
    public class SearchStoppedRemotingEventArgs : ServerEventArgs
    {
        /// <summary>
        /// Copies all four values unchecked. The session id lets a receiver match this event to the
        /// result events of the same search.
        /// </summary>
        public SearchStoppedRemotingEventArgs(Guid sessionId, SearchStoppedStatus status, int maxPossibleNumberOfBlocks, int searchResultLimit)
        {
            SessionId = sessionId;
            Status = status;
            MaxPossibleNumberOfBlocks = maxPossibleNumberOfBlocks;
            SearchResultLimit = searchResultLimit;
        }

        public SearchStoppedRemotingEventArgs()
        {
        }

        [JsonInclude]
        public Guid SessionId { get; set; }

        [JsonInclude]
        public SearchStoppedStatus Status { get; set; }

        [JsonInclude]
        public int SearchResultLimit { get; set; }

        [JsonInclude]
        public int MaxPossibleNumberOfBlocks { get; set; }
    }
}
