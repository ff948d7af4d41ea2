/*
 * Request to remove one external event source, named by its server id and numeric id.
 */
using System;
using System.Runtime.Serialization;
using Axis.Core;
using WindowsClientApi.Common;

namespace WindowsClientApi.Video.ExternalEvents.Management
{
    [DataContract]
    public class RemoveExternalEventSourceRequestDto : Dto
    {
        public RemoveExternalEventSourceRequestDto(Guid serverId, int id) : base(serverId)
        {
            Id = id;
        }
        
        [DataMember]
        public int Id { get; private set; }
        
        /// <summary>
        /// Returns a new request from serverId.Or(ServerId) and id.Or(Id); this instance is left as
        /// it was.
        /// </summary>
        public RemoveExternalEventSourceRequestDto With(With<Guid> serverId = default(With<Guid>), With<int> id = default(With<int>))
        {
            return new RemoveExternalEventSourceRequestDto(serverId.Or(ServerId), id.Or(Id));
        }
    }
}
