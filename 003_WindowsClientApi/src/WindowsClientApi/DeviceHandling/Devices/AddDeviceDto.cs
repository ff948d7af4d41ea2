/*
 * Bundles a device connection, API mode and MAC address with a server id that goes to the Dto base
 * constructor, as a serializable data contract.
 */
using System;
using System.Runtime.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Devices
{
    [DataContract]
    public class AddDeviceDto : Dto
    {
        public AddDeviceDto(Guid serverId, DeviceConnection deviceConnection, ApiModeDto apiMode, string macAddress)
            : base(serverId)
        {
            this.DeviceConnection = deviceConnection;
            ApiMode = apiMode;
            MacAddress = macAddress;
        }

        /// <summary>
        /// DeviceConnection has a public setter and can be replaced after construction, unlike
        /// ApiMode and MacAddress.
        /// </summary>
        [DataMember]
        public DeviceConnection DeviceConnection
        {
            get;
            set;
        }

        [DataMember]
        public ApiModeDto ApiMode
        { get; private set; }

        [DataMember]
        public string MacAddress
        { get; private set; }
    }
}
