/*
 * Data contract for a storage identity tied to a device, adding a device identifier to what
 * StorageIdentityDto holds.
 */
using System;

using System.Runtime.Serialization;

using WindowsClientApi.Common;

namespace WindowsClientApi.Services.StorageManagement.StorageIdentification
{
    [DataContract]
    public class AcrIdentityDto : StorageIdentityDto
    {
        #region Constructors

        /// <summary>
        /// Server-bound form: the server Guid and display name go to the base constructor.
        /// </summary>
        public AcrIdentityDto(Guid serverId, string displayName, IdDto deviceId) : base(serverId, displayName)
        {
            DeviceId = deviceId;
        }

        /// <summary>
        /// Form without a server Guid; only the display name reaches the base.
        /// </summary>
        public AcrIdentityDto(IdDto deviceId, string displayName) : base(displayName)
        {
            DeviceId = deviceId;
        }

        // DataContractSerializer
        // ReSharper disable once UnusedMember.Local
        private AcrIdentityDto() : base(null)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// The private setter lets only constructors or the serializer assign DeviceId.
        /// </summary>
        [DataMember]
        public IdDto DeviceId { get; private set; }

        #endregion
    }
}
