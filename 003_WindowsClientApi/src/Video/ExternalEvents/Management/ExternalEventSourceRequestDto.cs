/*
 * Request about external event sources that adds no members of its own and passes the server Guid
 * to the Dto base constructor.
 */
namespace WindowsClientApi.Video.ExternalEvents.Management
{
    using System;
    using System.Runtime.Serialization;
    using WindowsClientApi.Common;

    [DataContract]
    public class ExternalEventSourceRequestDto : Dto
    {
        public ExternalEventSourceRequestDto(Guid serverId) : base(serverId)
        {
        }
    }
}
