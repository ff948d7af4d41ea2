/*
 * Describes, for one device id, whether rules can trigger on its device events, plus an
 * IsEntryManageDevice flag; with only a parameterless constructor, callers set each property.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.RuleHandling;

public class DeviceTriggerCapabilitiesDto
{
    public DeviceTriggerCapabilitiesDto() { }

    [JsonInclude] public IdDto DeviceId { get; set; }

    [JsonInclude]
    public bool CanTriggerOnDeviceEvents { get; set; }

    [JsonInclude] public bool IsEntryManageDevice { get; set; }
}
