/*
 * Request carrying only a server id, used to ask for that server's external event sources.
 */
using System;
using System.Runtime.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Video.ExternalEvents.Management
{
    [DataContract]
    public class GetExternalEventSourceRequestDto : Dto
    {
        public GetExternalEventSourceRequestDto(Guid serverId) : base(serverId)
        {
        }
    }
}
