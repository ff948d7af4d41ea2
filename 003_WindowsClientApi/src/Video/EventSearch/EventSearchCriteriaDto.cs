/*
 * Describes one event search request for a single server: its id, handed to the Dto base, plus its
 * name, a UTC time window and search text. Private setters with DataMember let a data contract
 * serializer carry the values while code outside cannot change them.
 */
using System;
using System.Runtime.Serialization;

using WindowsClientApi.Common;

namespace WindowsClientApi.Video.EventSearch
{
    [DataContract]
    public class EventSearchCriteriaDto : Dto
    {
        /// <summary>
        /// Each argument is stored unchanged, and only the server id goes to the base constructor.
        /// </summary>
        public EventSearchCriteriaDto(Guid serverId, string serverName, System.DateTime startTimeUtc, System.DateTime endTimeUtc, string searchText) : base(serverId)
        {
            ServerName = serverName;
            StartTimeUtc = startTimeUtc;
            EndTimeUtc = endTimeUtc;
            SearchText = searchText;
        }

        [DataMember]
        public string ServerName { get; private set; }

        [DataMember]
        public System.DateTime StartTimeUtc { get; private set; }

        [DataMember]
        public System.DateTime EndTimeUtc { get; private set; }

        [DataMember]
        public string SearchText { get; private set; }
    }
}
