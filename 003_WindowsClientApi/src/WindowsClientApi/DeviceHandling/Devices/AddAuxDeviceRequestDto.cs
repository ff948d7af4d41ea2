/*
 * Device-add request extended with a name, used for auxiliary devices; connection, API mode and
 * MAC address go through the base request.
 */
using System;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Devices
{
    [DtoAttribute]
    public class AddAuxDeviceRequestDto : AddDeviceRequestDto
    {
        public AddAuxDeviceRequestDto(
            Guid serverId,
            DeviceConnection deviceConnection,
            string name,
            ApiModeDto apiMode,
            string macAddress)
            : base(serverId, deviceConnection, apiMode, macAddress)
        {
            // Only the name is kept here; all other fields live in AddDeviceRequestDto.
            Name = name;
        }

        public AddAuxDeviceRequestDto()
        {
        }

        [JsonInclude]
        public string Name { get; set; }
    }
}
