/*
 * Search criteria for external events on one server: a server id and name, a UTC start and end
 * time, and a search text, all set once in the constructor.
 */
using System;
using System.Runtime.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Video.ExternalEvents
{
    [DataContract]
    public class ExternalEventSearchCriteriaDto : Dto
    {
        public ExternalEventSearchCriteriaDto(Guid serverId, string serverName, DateTime startTimeUtc, DateTime endTimeUtc, string searchText)
            : base(serverId)
        {
            ServerName = serverName;
            // Both times are stored as given; their order and DateTime kind are not checked here.
            StartTimeUtc = startTimeUtc;
            EndTimeUtc = endTimeUtc;
            SearchText = searchText;
        }
        
        [DataMember]
        public string ServerName { get; private set; }

        [DataMember]
        public DateTime StartTimeUtc { get; private set; }

        [DataMember]
        public DateTime EndTimeUtc { get; private set; }

        [DataMember]
        public string SearchText { get; private set; }
    }
}
