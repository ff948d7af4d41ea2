/*
 * One external event found by a search. It holds the event's type, UTC occurrence time, source
 * name, a string-to-string data map and the id of a view, all serialized as a data contract.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Video.ExternalEvents
{
    [DataContract]
    public class ExternalEventSearchResultDto : Dto
    {
        /// <summary>
        /// Calls the base constructor without a server id, so results built here carry no server.
        /// </summary>
        public ExternalEventSearchResultDto(string externalEventType, DateTime occurrenceTimeUtc, string sourceName,
            IDictionary<string, string> data, IdDto viewId)
        {
            ExternalEventType = externalEventType;
            OccurrenceTimeUtc = occurrenceTimeUtc;
            SourceName = sourceName;
            // The dictionary reference is stored as passed.
            Data = data;
            ViewId = viewId;
        }
        
        [DataMember]
        public string ExternalEventType { get; private set; }
        
        [DataMember]
        public DateTime OccurrenceTimeUtc { get; private set; }
        
        [DataMember]
        public string SourceName { get; private set; }
        
        [DataMember]
        public IDictionary<string, string> Data { get; private set; }

        [DataMember]
        public IdDto ViewId { get; private set; }
    }
}
