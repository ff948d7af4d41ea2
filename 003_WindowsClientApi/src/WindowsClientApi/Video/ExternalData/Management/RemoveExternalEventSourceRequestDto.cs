/*
 * Request to remove the external event source with the given id from a server.
 */
using System;
using System.Runtime.Serialization;
using Axis.Core;
using WindowsClientApi.Common;

namespace WindowsClientApi.Video.ExternalData.Management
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
        /// Returns a copy in which each field is resolved through its argument's Or call, with the
        /// current ServerId or Id as fallback.
        /// </summary>
        public RemoveExternalEventSourceRequestDto With(With<Guid> serverId = default,
            With<int> id = default)
            => new RemoveExternalEventSourceRequestDto(
                serverId.Or(ServerId),
                id.Or(Id));
    }
}
