/*
 * Event payload listing the ids of removed devices. The constructor stores the list reference as
 * given, and the parameterless constructor leaves it null.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Axis.Remoting.Contracts;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Devices;

[Dto]
public class DevicesRemovedEventArgs : ServerEventArgs
{
    public DevicesRemovedEventArgs(IReadOnlyList<IdDto> deviceIds)
    {
        DeviceIds = deviceIds;
    }

    // Required for json deserialization
    public DevicesRemovedEventArgs()
    {
    }

    [JsonInclude]
    public IReadOnlyList<IdDto>? DeviceIds { get; set; }
}
