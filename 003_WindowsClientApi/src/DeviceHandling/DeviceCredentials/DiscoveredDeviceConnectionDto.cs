/*
 * Carries what is needed to connect to one discovered device through JSON: its connection,
 * credentials, API mode, MAC address and whether another security mode may be used. It is tagged
 * with the server id that is handed to the Dto base.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.DeviceHandling.Devices;

namespace WindowsClientApi.DeviceHandling.DeviceCredentials;

[Dto]
public class DiscoveredDeviceConnectionDto : Dto
{
    /// <summary>
    /// Fills every serialized property from its arguments; serverId goes only to the base
    /// constructor and is not stored in this class.
    /// </summary>
    public DiscoveredDeviceConnectionDto(
        Guid serverId,
        Guid deviceIdentifier,
        DeviceConnection deviceConnection,
        DeviceCredentialsDto deviceCredentialsDto,
        ApiModeDto apiMode,
        string macAddress,
        bool allowOtherSecurityMode) : base(
        serverId)
    {
        DeviceIdentifier = deviceIdentifier;
        DeviceConnection = deviceConnection;
        DeviceCredentialsDto = deviceCredentialsDto;
        ApiMode = apiMode;
        MacAddress = macAddress;
        AllowOtherSecurityMode = allowOtherSecurityMode;
    }

    public DiscoveredDeviceConnectionDto()
    {
    }

    [JsonInclude] public DeviceConnection DeviceConnection { get; set; }
    [JsonInclude] public DeviceCredentialsDto DeviceCredentialsDto { get; set; }
    [JsonInclude] public Guid DeviceIdentifier { get; set; }
    [JsonInclude] public ApiModeDto ApiMode { get; set; }
    [JsonInclude] public string MacAddress { get; set; }
    [JsonInclude] public bool AllowOtherSecurityMode { get; set; }
}
