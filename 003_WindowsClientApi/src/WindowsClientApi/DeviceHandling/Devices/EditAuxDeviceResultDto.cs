/*
 * Reports the outcome of an auxiliary device edit. It carries the operation result, the device and
 * aux-device entities, and the connection, API mode, MAC address, model, manufacturer, name and
 * product type.
 */
using System.Text.Json.Serialization;
using Axis.Remoting.Contracts;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Devices;

[Dto]
public class EditAuxDeviceResultDto : Dto
{
    /// <summary>
    /// No base constructor is named, so Dto's parameterless constructor runs and no server id is
    /// passed. EditAuxDeviceRequestDto, by contrast, forwards serverId. The string parameters are
    /// non-nullable, while the properties are nullable for deserialization.
    /// </summary>
    public EditAuxDeviceResultDto(
        DeviceOperationResult result,
        EntityDto deviceEntity, 
        EntityDto auxDeviceEntity,
        DeviceConnection deviceConnection,
        ApiModeDto apiMode,
        string macAddress,
        string model,
        string manufacturer,
        string name,
        ProductType productType)
    {
        Result = result;
        DeviceEntity = deviceEntity;
        AuxDeviceEntity = auxDeviceEntity;
        DeviceConnection = deviceConnection;
        ApiMode = apiMode;
        MacAddress = macAddress;
        Model = model;
        Manufacturer = manufacturer;
        Name = name;
        ProductType = productType;
    }

    // Required for json deserialization
    public EditAuxDeviceResultDto()
    {}

    [JsonInclude]
    public ProductType ProductType { get; set; }

    [JsonInclude]
    public DeviceOperationResult Result { get; set; }

    [JsonInclude]
    public EntityDto? DeviceEntity { get; set; }

    [JsonInclude]
    public EntityDto? AuxDeviceEntity { get; set; }

    [JsonInclude]
    public DeviceConnection? DeviceConnection { get; set; }

    [JsonInclude]
    public ApiModeDto ApiMode { get; set; }

    [JsonInclude]
    public string? MacAddress { get; set; }

    [JsonInclude]
    public string? Model { get; set; }

    [JsonInclude]
    public string? Manufacturer { get; set; }

    [JsonInclude]
    public string? Name { get; set; }
}
