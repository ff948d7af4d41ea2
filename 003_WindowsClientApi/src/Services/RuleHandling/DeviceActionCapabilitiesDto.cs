/*
 * Describes, for one device id, which kinds of rule action the device supports, as four
 * independent flags sent as JSON.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.RuleHandling;

public class DeviceActionCapabilitiesDto
{
    /// <summary>
    /// Every flag is optional and defaults to false, so new DeviceActionCapabilitiesDto(id)
    /// describes a device with no special action capability; use named arguments to set only some
    /// flags.
    /// </summary>
    public DeviceActionCapabilitiesDto(
        IdDto deviceId, 
        bool isMuschaDecoder =false,
        bool isEntryManageDevice = false,  
        bool isSirenAndLight = false,  
        bool isVirtualIODevice = false)
    {
        DeviceId = deviceId;
        IsMuschaDecoder = isMuschaDecoder;
        IsEntryManageDevice = isEntryManageDevice;
        IsSirenAndLight = isSirenAndLight;
        IsVirtualIODevice = isVirtualIODevice;
    }

    /// <summary>
    /// Used by the JSON serializer, which creates the object empty and then fills each property
    /// present in the input.
    /// </summary>
    public DeviceActionCapabilitiesDto()
    {
    }

    [JsonInclude] public IdDto DeviceId { get; set; }

    [JsonInclude] public bool IsEntryManageDevice { get; set; }

    [JsonInclude] public bool IsSirenAndLight { get; set; }

    [JsonInclude]
    public bool IsVirtualIODevice { get; set; }

    [JsonInclude]
    public bool IsMuschaDecoder { get; set; }
}
