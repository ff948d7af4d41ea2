/*
 * Describes a device during tilt-oriented setup: its Guid, MAC address, model, password protection
 * and maximum length, error status, and whether it has several view areas. All values come
 * straight from the constructor without checks.
 */
using System;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.DeviceHandling.DeviceDiscovery;

namespace WindowsClientApi.VideoSourceHandling.CameraInstallation;

[Dto]
public class TiltOrientedDeviceDto
{
    public TiltOrientedDeviceDto(
        Guid deviceIdentifier,
        string macAddress, 
        string model, 
        bool isPasswordProtected, 
        int maxPasswordLength, 
        ErrorStatusDto errorStatusDto,
        bool isViewAreaDevice)
    {
        DeviceIdentifier = deviceIdentifier;
        MacAddress = macAddress;
        Model = model;
        IsPasswordProtected = isPasswordProtected;
        MaxPasswordLength = maxPasswordLength;
        ErrorStatusDto = errorStatusDto;
        // The isViewAreaDevice argument is stored as HasMultipleViewAreas, so anyone reading the
        // JSON sees only that property name.
        HasMultipleViewAreas = isViewAreaDevice;
    }

    public TiltOrientedDeviceDto()
    {
    }

    [JsonInclude]
    public Guid DeviceIdentifier { get; set; }

    [JsonInclude]
    public string MacAddress { get; set; }

    [JsonInclude]
    public string Model { get; set; }

    [JsonInclude]
    public bool IsPasswordProtected { get; set; }

    /// <summary>
    /// MaxPasswordLength is kept as given, and nothing here ties it to IsPasswordProtected or
    /// checks its range.
    /// </summary>
    [JsonInclude]
    public int MaxPasswordLength { get; set; }

    [JsonInclude]
    public ErrorStatusDto ErrorStatusDto { get; set; }

    [JsonInclude]
    public bool HasMultipleViewAreas { get; set; }
}
