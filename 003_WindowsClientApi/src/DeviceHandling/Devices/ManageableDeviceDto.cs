/*
 * Holds one device's descriptive state as a JSON-serializable object: connection, identity
 * strings, network and maintenance status, certificate and HTTPS flags, decoder capabilities,
 * camera and tag names. The long constructor copies each argument into its matching property and
 * hands id and version to the DBDto base. The parameterless constructor exists for deserialization
 * and leaves every property at its initializer or type default. IsFirmwareSupported and
 * OnScreenControls are set by neither constructor, so they must be assigned afterwards or arrive
 * through JSON.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Axis.Remoting.Contracts;
using JetBrains.Annotations;
using WindowsClientApi.Common;
using WindowsClientApi.Common.Decoder;
using WindowsClientApi.DeviceHandling.Certificates;
using WindowsClientApi.Services.OnScreenControl;

namespace WindowsClientApi.DeviceHandling.Devices;

[Dto]
public class ManageableDeviceDto : DBDto
{
    /// <summary>
    /// Starts as true under both constructors because only the initializer sets it. A JSON payload
    /// that omits this field therefore also yields true rather than false.
    /// </summary>
    [JsonInclude]
    public bool IsFirmwareSupported { get; set; } = true;
    
    /// <summary>
    /// [NotNull] on deviceConnection is a JetBrains analysis hint only; the property stays nullable
    /// because the deserialization constructor leaves it null. isManuallyTrusted and hasAxisStorage
    /// default to false, so callers may omit them. Parameter order differs from property order, so
    /// positional calls must follow this signature.
    /// </summary>
    public ManageableDeviceDto(int? id, int? version, [NotNull] DeviceConnection deviceConnection, string? model, string? manufacturer, ProductType productType, string? linkAddress, string? linkHostName, string? macAddress, IReadOnlyList<string>? cameraNames, IList<string>? tagNames, string? firmwareVersion, bool useDhcp, string? upnpFriendlyName, NetworkStatus networkStatus, MaintenanceStatus maintenanceStatus, string? serverName, Dot1XStatusDto? dot1XStatus, bool hasCertificateSupport, bool hasCertificateAboutToExpire, bool hasExpiredCertificate, HttpsStatusDto httpsStatus, ApiModeDto apiMode, DecoderCapabilityDto? decoderCapabilities, bool isCamera, int? auxDeviceVersion, string? hardwareId, DateTime creationTime, bool isManuallyTrusted = default, bool hasAxisStorage = default) : base(id, version)
    {
        DeviceConnection = deviceConnection;
        Model = model;
        Manufacturer = manufacturer;
        ProductType = productType;
        LinkAddress = linkAddress;
        LinkHostName = linkHostName;
        MacAddress = macAddress;
        CameraNames = cameraNames;
        TagNames = tagNames;
        FirmwareVersion = firmwareVersion;
        UseDhcp = useDhcp;
        UpnpFriendlyName = upnpFriendlyName;
        NetworkStatus = networkStatus;
        MaintenanceStatus = maintenanceStatus;
        ServerName = serverName;
        Dot1XStatus = dot1XStatus;
        HasCertificateSupport = hasCertificateSupport;
        HasCertificateAboutToExpire = hasCertificateAboutToExpire;
        HasExpiredCertificate = hasExpiredCertificate;
        HttpsStatus = httpsStatus;
        ApiMode = apiMode;
        DecoderCapabilities = decoderCapabilities;
        IsCamera = isCamera;
        AuxDeviceVersion = auxDeviceVersion;
        HardwareId = hardwareId;
        CreationTime = creationTime;
        IsManuallyTrusted = isManuallyTrusted;
        HasAxisStorage = hasAxisStorage;
    }

    // Required for json deserialization
    public ManageableDeviceDto()
    {
    }

    [JsonInclude]
    public DeviceConnection? DeviceConnection { get; set; }

    [JsonInclude]
    public string? Model { get; set; }

    [JsonInclude]
    public string? Manufacturer { get; set; }

    [JsonInclude]
    public ProductType ProductType { get; set; }

    [JsonInclude]
    public string? LinkAddress { get; set; }
    
    [JsonInclude]
    public string? LinkHostName { get; set; }

    [JsonInclude]
    public string? MacAddress { get; set; }

    [JsonInclude]
    public IReadOnlyList<string>? CameraNames { get; set; }

    /// <summary>
    /// Unlike CameraNames, this is a mutable IList. The constructor stores the caller's list
    /// reference, so later edits made through either reference are shared.
    /// </summary>
    [JsonInclude]
    public IList<string>? TagNames { get; set; }

    [JsonInclude]
    public string? ServerName { get; set; }

    [JsonInclude]
    public string? FirmwareVersion { get; set; }

    [JsonInclude]
    public bool UseDhcp { get; set; }

    [JsonInclude]
    public string? UpnpFriendlyName { get; set; }

    [JsonInclude]
    public NetworkStatus NetworkStatus { get; set; }

    [JsonInclude]
    public MaintenanceStatus MaintenanceStatus { get; set; }

    [JsonInclude]
    public Dot1XStatusDto? Dot1XStatus { get; set; }

    [JsonInclude]
    public ApiModeDto ApiMode { get; set; }

    [JsonInclude]
    public bool HasCertificateSupport { get; set; }

    [JsonInclude]
    public bool HasExpiredCertificate { get; set; }

    [JsonInclude]
    public bool HasCertificateAboutToExpire { get; set; }

    [JsonInclude]
    public HttpsStatusDto HttpsStatus { get; set; }

    [JsonInclude]
    public DecoderCapabilityDto? DecoderCapabilities { get; set; }

    /// <summary>
    /// Set by neither constructor, so it stays null until assigned or supplied in JSON.
    /// </summary>
    [JsonInclude]
    public FeatureGroupDto? OnScreenControls { get; set; }

    [JsonInclude]
    public bool IsCamera { get; set; }

    [JsonInclude]
    public int? AuxDeviceVersion { get; set; }

    [JsonInclude]
    public string? HardwareId { get; set; }

    /// <summary>
    /// Under the parameterless constructor this holds default(DateTime) until JSON supplies a
    /// value.
    /// </summary>
    [JsonInclude]
    public DateTime CreationTime { get; set; }

    [JsonInclude]
    public bool IsManuallyTrusted { get; set; }

    [JsonInclude]
    public bool HasAxisStorage { get; set; }
}
