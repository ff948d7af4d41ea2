/*
 * Request for the external event sources of the server whose id it passes to Dto.
 */
using System;
using System.Runtime.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.Video.ExternalData.Management
{
    [DataContract]
    public class GetExternalEventSourceRequestDto : Dto
    {
        public GetExternalEventSourceRequestDto(Guid serverId) : base(serverId)
        {
        }
    }
}
