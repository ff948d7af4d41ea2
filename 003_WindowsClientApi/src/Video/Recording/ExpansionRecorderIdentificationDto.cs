/*
 * Identifies an expansion recorder storage by server Guid, display name and device id.
 */
namespace WindowsClientApi.Video.Recording
{
    using System;
    using System.Runtime.Serialization;

    using WindowsClientApi.Common;

    [DataContract]
    public class ExpansionRecorderIdentificationDto : StorageIdentificationDto
    {

        public ExpansionRecorderIdentificationDto(Guid serverId, string displayName, IdDto deviceId) : base(serverId, displayName)
        {
            DeviceId = deviceId;
        }

        /// <summary>
        /// Passes a null display name to the base constructor that takes no server id.
        /// </summary>
        private ExpansionRecorderIdentificationDto() : base(null) { }

        [DataMember]
        public IdDto DeviceId { get; private set; }
    }
}
