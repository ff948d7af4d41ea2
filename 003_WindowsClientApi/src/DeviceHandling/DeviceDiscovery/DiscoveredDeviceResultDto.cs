/*
 * Wraps one NewDeviceDto with how it was discovered, which cache it came from, and two state
 * flags. Unlike most DTOs here, it has no Dto base and no server id.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.DeviceDiscovery;

[Dto]
public class DiscoveredDeviceResultDto
{
    public DiscoveredDeviceResultDto(
        NewDeviceDto dto,
        DiscoveryCacheTypeDto cacheType,
        DiscoveryTypeDto discoveryType,
        bool isAlreadyAdded,
        bool isLoading)
    {
        // The constructor's dto argument becomes DiscoveredDeviceDto; nothing checks it for null.
        DiscoveredDeviceDto = dto;
        CacheType = cacheType;
        DiscoveryType = discoveryType;
        IsAlreadyAdded = isAlreadyAdded;
        IsLoading = isLoading;
    }

    public DiscoveredDeviceResultDto()
    {
    }

    [JsonInclude] public NewDeviceDto DiscoveredDeviceDto { get; set; }
    [JsonInclude] public bool IsAlreadyAdded { get; set; }
    [JsonInclude] public bool IsLoading { get; set; }
    [JsonInclude] public DiscoveryTypeDto DiscoveryType { get; set; }
    [JsonInclude] public DiscoveryCacheTypeDto CacheType { get; set; }
}
