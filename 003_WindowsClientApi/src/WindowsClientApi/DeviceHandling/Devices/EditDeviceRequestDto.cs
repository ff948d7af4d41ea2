/*
 * Requests an edit of a device: its entity, new connection and credentials, and a flag marking
 * whether the credentials changed, tied to a server id through the Dto base.
 */
using System;
using System.Text.Json.Serialization;
using Axis.Remoting.Contracts;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Devices;

[Dto]
public class EditDeviceRequestDto : Dto
{
    /// <summary>
    /// EditAuxDeviceRequestDto chains to this constructor, so changing its parameters changes that
    /// subclass too.
    /// </summary>
    public EditDeviceRequestDto(Guid serverId, EntityDto deviceEntity, DeviceConnection deviceConnection, DeviceCredentialsDto deviceCredentialsDto, bool isCredentialsChanged) : base(serverId)
    {
        DeviceEntity = deviceEntity;
        DeviceConnection = deviceConnection;
        DeviceCredentialsDto = deviceCredentialsDto;
        IsCredentialsChanged = isCredentialsChanged;
    }

    // Required for json deserialization
    public EditDeviceRequestDto()
    {
    }

    [JsonInclude]
    public EntityDto? DeviceEntity { get; set; }

    [JsonInclude]
    public DeviceConnection? DeviceConnection { get; set; }

    [JsonInclude]
    public DeviceCredentialsDto? DeviceCredentialsDto { get; set; }

    [JsonInclude]
    public bool IsCredentialsChanged { get; set; }
}
