/*
 * Event payload listing changed device records together with the kind of database modification
 * that produced them.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Axis.Core.Contracts;
using Axis.Remoting.Contracts;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Devices;

[Dto]
public class DevicesChangedEventArgs : ServerEventArgs
{   
    public DevicesChangedEventArgs(IReadOnlyList<ManageableDeviceDto> devices, DatabaseModification modification)
    {
        // Only this constructor checks devices. Instances built by the parameterless
        // deserialization constructor can still have null Devices, which the nullable property
        // allows.
        Parameter.RequiresNotNull(devices);
        
        Devices = devices;
        Modification = modification;
    }

    // Required for json deserialization
    public DevicesChangedEventArgs()
    {
    }

    [JsonInclude]
    public IReadOnlyList<ManageableDeviceDto>? Devices { get; set; }

    [JsonInclude]
    public DatabaseModification Modification { get; set; }
}
