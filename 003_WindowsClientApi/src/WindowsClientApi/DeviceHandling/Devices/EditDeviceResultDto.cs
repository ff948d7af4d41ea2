/*
 * Reports the outcome of a device edit: the operation result, the device entity, and its
 * connection, API mode, MAC address, model and manufacturer.
 */
using System.Text.Json.Serialization;
using Axis.Remoting.Contracts;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Devices;

[Dto]
public class EditDeviceResultDto : Dto
{
    /// <summary>
    /// No base constructor is named, so Dto's parameterless constructor runs and no server id is
    /// set. The entity property is called Entity here, while EditAuxDeviceResultDto calls it
    /// DeviceEntity.
    /// </summary>
    public EditDeviceResultDto(
        DeviceOperationResult result,
        EntityDto entity, 
        DeviceConnection deviceConnection,
        ApiModeDto apiMode,
        string macAddress,
        string model,
        string manufacturer)
    {
        Result = result;
        Entity = entity;
        DeviceConnection = deviceConnection;
        ApiMode = apiMode;
        MacAddress = macAddress;
        Model = model;
        Manufacturer = manufacturer;
    }

    // Required for json deserialization
    public EditDeviceResultDto()
    {
    }

    [JsonInclude]
    public DeviceOperationResult Result { get; set; }

    [JsonInclude]
    public EntityDto? Entity { get; set; }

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
}
