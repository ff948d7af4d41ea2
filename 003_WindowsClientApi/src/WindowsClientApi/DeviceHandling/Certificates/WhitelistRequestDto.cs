/*
 * Carries a server id, handed to the Dto base, plus a device id string captured before an add,
 * exposed for data-contract serialization.
 */
using System;
using System.Runtime.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Certificates
{
    public class WhitelistRequestDto : Dto
    {
        public WhitelistRequestDto(Guid serverId, string deviceIdBeforeAdd)
            : base(serverId)
        {
            // Stored as given with no checks, so a null or empty id passes through unchanged.
            DeviceIdBeforeAdd = deviceIdBeforeAdd;
        }

        [DataMember]
        public string DeviceIdBeforeAdd { get; }
    }
}
