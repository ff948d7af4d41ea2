/*
 * Holds the list of discovery results sent as one JSON payload; the constructor keeps the caller's
 * list instance rather than copying it.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.DeviceDiscovery;

[Dto]
public class DiscoveredDeviceResultsDto
{
    public DiscoveredDeviceResultsDto(IList<DiscoveredDeviceResultDto> discoveredDevices)
    {
        DiscoveredDevices = discoveredDevices;
    }

    public DiscoveredDeviceResultsDto()
    {
    }

    [JsonInclude] public IList<DiscoveredDeviceResultDto> DiscoveredDevices { get; set; }
}
