/*
 * Extends the device edit request with the aux device's entity, a name and an API mode. The base
 * constructor keeps the server id, device entity, connection, credentials and credentials-changed
 * flag.
 */
using Axis.Remoting.Contracts;
using WindowsClientApi.Common;
using System.Text.Json.Serialization;

namespace WindowsClientApi.DeviceHandling.Devices;

[Dto]
public class EditAuxDeviceRequestDto : EditDeviceRequestDto
{
    public EditAuxDeviceRequestDto(
        System.Guid serverId, 
        EntityDto deviceEntity,
        EntityDto auxDeviceEntity,
        DeviceConnection deviceConnection, 
        DeviceCredentialsDto deviceCredentialsDto, 
        bool isCredentialsChanged, 
        string name, 
        ApiModeDto apiModeDto) : base(serverId, deviceEntity, deviceConnection, deviceCredentialsDto, isCredentialsChanged)
    {
        AuxDeviceEntity = auxDeviceEntity;
        Name = name;
        ApiModeDto = apiModeDto;
    }

    // Required for json deserialization
    public EditAuxDeviceRequestDto()
    {}

    [JsonInclude]
    public EntityDto? AuxDeviceEntity { get; set; }

    [JsonInclude]
    public string? Name { get; set; }

    /// <summary>
    /// The property is named ApiModeDto here but ApiMode in EditAuxDeviceResultDto.
    /// </summary>
    [JsonInclude]
    public ApiModeDto ApiModeDto { get; set; }
}
