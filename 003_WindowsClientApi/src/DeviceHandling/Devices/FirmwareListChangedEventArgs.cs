/*
 * Event payload that carries the ids of the affected devices in a list, set by the constructor or
 * filled through the parameterless constructor during deserialization.
 */
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Text.Json.Serialization;
using Axis.Remoting.Contracts;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Devices;

[Dto]
public class FirmwareListChangedEventArgs : ServerEventArgs
{
    public FirmwareListChangedEventArgs(IReadOnlyList<IdDto> devices)
    {
        Devices = devices;
    }
    
    // Required for json deserialization
    public FirmwareListChangedEventArgs()
    {
    }
    
    [JsonInclude]
    public IReadOnlyList<IdDto>? Devices { get; set; }
}
