/*
 * Requests a credentials change for one device entity on a given server. It carries only the
 * entity and the new credentials, without a connection or a change flag.
 */
using System;
using System.Text.Json.Serialization;
using Axis.Remoting.Contracts;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Devices;

[Dto]
public class EditDeviceCredentialsRequestDto : Dto
{
    /// <summary>
    /// serverId goes to the Dto base, and both other values are stored as given.
    /// </summary>
    public EditDeviceCredentialsRequestDto(Guid serverId, EntityDto deviceEntity, DeviceCredentialsDto deviceCredentialsDto) : base(serverId)
    {
        DeviceEntity = deviceEntity;
        DeviceCredentialsDto = deviceCredentialsDto;
    }

    // Required for json deserialization
    public EditDeviceCredentialsRequestDto()
    {
    }

    [JsonInclude]
    public EntityDto? DeviceEntity { get; set; }

    [JsonInclude]
    public DeviceCredentialsDto? DeviceCredentialsDto { get; set; }
}
