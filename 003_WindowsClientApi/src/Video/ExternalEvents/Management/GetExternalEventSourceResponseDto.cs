/*
 * Describes one external event source returned for a query: its numeric id, key, name and view
 * frame. The constructor passes no server id to the base class, and every property is fixed after
 * construction.
 */
using System.Runtime.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.Services.Views.ViewFrame;

namespace WindowsClientApi.Video.ExternalEvents.Management
{
    [DataContract]
    public class GetExternalEventSourceResponseDto : Dto
    {
        public GetExternalEventSourceResponseDto(int sourceId, string sourceKey, string name, ViewFrameDto view)
        {
            SourceId = sourceId;
            SourceKey = sourceKey;
            Name = name;
            View = view;
        }

        [DataMember]
        public int SourceId { get; private set; }
        
        [DataMember]
        public string SourceKey { get;private set;}
        
        [DataMember]
        public string Name { get; private set; }
        
        [DataMember]
        public ViewFrameDto View { get; private set; }
    }
}
