/*
 * Serializable request to add a device to a given server, carrying how to connect to it, the API
 * mode and its MAC address.
 */
using System;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Devices
{
    [DtoAttribute]
    public class AddDeviceRequestDto : Dto
    {
        /// <summary>
        /// Subclasses such as AddAuxDeviceRequestDto chain here to fill these three fields and the
        /// server id.
        /// </summary>
        public AddDeviceRequestDto(
            Guid serverId,
            DeviceConnection deviceConnection,
            ApiModeDto apiMode,
            string macAddress)
            : base(serverId)
        {
            DeviceConnection = deviceConnection;
            ApiMode = apiMode;
            MacAddress = macAddress;
        }

        public AddDeviceRequestDto()
        {
        }

        [JsonInclude]
        public DeviceConnection DeviceConnection { get; set; }

        [JsonInclude]
        public ApiModeDto ApiMode { get; set; }

        [JsonInclude]
        public string MacAddress { get; set; }
    }
}
