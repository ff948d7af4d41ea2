/*
 * Identity of an expansion recorder storage, built from a display name, a device id and optionally
 * a server id passed on to StorageIdentityDto.
 */
using System;
using System.Runtime.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.StorageManagement.StorageIdentification
{
    [DataContract]
    public class ExpansionRecorderIdentityDto : StorageIdentityDto
    {
        public ExpansionRecorderIdentityDto(Guid serverId, string displayName, IdDto deviceId) : base(serverId, displayName)
        {
            DeviceId = deviceId;
        }

        /// <summary>
        /// Takes the device id first, unlike the other constructor, and gives the base class only
        /// the display name.
        /// </summary>
        public ExpansionRecorderIdentityDto(IdDto deviceId, string displayName) : base(displayName)
        {
            DeviceId = deviceId;
        }

        /// <summary>
        /// Passes a null display name to the base and leaves DeviceId unset.
        /// </summary>
        private ExpansionRecorderIdentityDto() : base(null)
        {
        }

        [DataMember]
        public IdDto DeviceId { get; private set; }
    }
}
