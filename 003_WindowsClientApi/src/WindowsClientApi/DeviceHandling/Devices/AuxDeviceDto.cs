/*
 * Holds an auxiliary device's connection, identity strings, status flags and versions as a
 * JSON-serializable record. The optional-argument constructor lets callers set only the fields
 * they know. It also fills a missing connection with a placeholder and hands Dto.ServerGuid, id
 * and deviceVersion to the DBDto base. The parameterless constructor is for deserialization and
 * sets nothing.
 */
using System;
using System.Text.Json.Serialization;
using Axis.Remoting.Contracts;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Devices;

[Dto]
public class AuxDeviceDto : DBDto
{
    public AuxDeviceDto()
    {
    }

    /// <summary>
    /// Defaults here differ from the parameterless constructor. Called with no arguments, this one
    /// yields ProductType.Unknown, ApiModeDto.Vapix, NetworkStatus.Ok, MaintenanceStatus.Inactive
    /// and a non-null connection. new AuxDeviceDto(), by contrast, leaves each enum at its zero
    /// value and DeviceConnection null.
    /// </summary>
    public AuxDeviceDto(
        DeviceConnection? deviceConnection = null,
        string? model = default,
        ProductType productType = ProductType.Unknown,
        string? manufacturer = default,
        ApiModeDto apiMode = ApiModeDto.Vapix,
        string? macAddress = default,
        string? name = default,
        NetworkStatus networkStatus = NetworkStatus.Ok,
        MaintenanceStatus maintenanceStatus = MaintenanceStatus.Inactive,
        bool hasDefaultPassword = default,
        int? id = default,
        int? deviceVersion = default,
        int? auxDeviceVersion = default,
        Guid clientTag = default,
        string? firmwareVersion = default) : base(Dto.ServerGuid, id, deviceVersion)
    {
        // A null argument is replaced by a connection built from CommunicationMode.Unknown, empty
        // strings and NotDefined protocol and authentication, so this constructor never leaves
        // DeviceConnection null. The (string?)null casts give the null arguments a type for
        // overload resolution.
        DeviceConnection = deviceConnection ?? new DeviceConnection(CommunicationMode.Unknown, string.Empty, string.Empty, string.Empty, 80, DeviceProtocol.NotDefined, DeviceAuthentication.NotDefined, (string?)null, 443, (string?)null);
        Model = model;
        ProductType = productType;
        Manufacturer = manufacturer;
        ApiMode = apiMode;
        MacAddress = macAddress;
        Name = name;
        NetworkStatus = networkStatus;
        MaintenanceStatus = maintenanceStatus;
        HasDefaultPassword = hasDefaultPassword;
        AuxDeviceVersion = auxDeviceVersion;
        ClientTag = clientTag;
        FirmwareVersion = firmwareVersion;
    }

    [JsonInclude]
    public DeviceConnection? DeviceConnection { get; set; }

    [JsonInclude]
    public string? Model { get; set; }

    [JsonInclude]
    public ProductType ProductType { get; set; }

    [JsonInclude]
    public string? Manufacturer { get; set; }

    [JsonInclude]
    public ApiModeDto ApiMode { get; set; }

    [JsonInclude]
    public string? MacAddress { get; set; }

    [JsonInclude]
    public string? Name { get; set; }

    [JsonInclude]
    public NetworkStatus NetworkStatus { get; set; }

    [JsonInclude]
    public MaintenanceStatus MaintenanceStatus { get; set; }

    [JsonInclude]
    public bool HasDefaultPassword { get; set; }

    [JsonInclude]
    public int? AuxDeviceVersion { get; set; }

    [JsonInclude]
    public Guid ClientTag { get; set; }

    [JsonInclude]
    public string? FirmwareVersion { get; set; }
}
