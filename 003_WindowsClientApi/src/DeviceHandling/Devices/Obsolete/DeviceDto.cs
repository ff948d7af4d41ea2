/*
 * Carries a full device record: connection, identity, product type, video views and counts,
 * network settings and status, maintenance status, on-screen controls and API mode. It extends
 * DBDto, but its full constructor sets Id and Version through the inherited properties rather than
 * through a base constructor. The base's parameterless constructor therefore runs first and
 * receives no server id. The parameterless constructor here serves JSON deserialization.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.DeviceHandling.AssignIp;
using WindowsClientApi.Services.OnScreenControl;
using WindowsClientApi.VideoSourceHandling.Cameras;

namespace WindowsClientApi.DeviceHandling.Devices.Obsolete;

[Dto]
public class DeviceDto : DBDto
{
    public DeviceDto()
    {
    }

    /// <summary>
    /// Copies every argument straight into its property with no checks. VideoSourceCount and
    /// ViewCount are taken as given rather than counted from videoViews.
    /// </summary>
    public DeviceDto(
        int? id,
        int? version,
        DeviceConnection deviceConnection,
        string model,
        string manufacturer,
        ProductType productType,
        IReadOnlyList<VideoViewDto> videoViews,
        int videoSourceCount,
        int viewCount,
        string macAddress,
        string firmwareVersion,
        string linkAddress,
        NetworkSettingsDto networkSettings,
        NetworkStatus networkStatus,
        MaintenanceStatus maintenanceStatus,
        FeatureGroupDto onScreenControls,
        ApiModeDto apiMode)
    {
        DeviceConnection = deviceConnection;
        Id = id;
        Version = version;
        Model = model;
        Manufacturer = manufacturer;
        ProductType = productType;
        VideoViews = videoViews;
        VideoSourceCount = videoSourceCount;
        ViewCount = viewCount;
        MacAddress = macAddress;
        FirmwareVersion = firmwareVersion;
        LinkAddress = linkAddress;
        NetworkSettings = networkSettings;
        NetworkStatus = networkStatus;
        MaintenanceStatus = maintenanceStatus;
        OnScreenControls = onScreenControls;
        ApiMode = apiMode;
    }

    [JsonInclude] public DeviceConnection DeviceConnection { get; set; }
    [JsonInclude] public string Model { get; set; }
    [JsonInclude] public string Manufacturer { get; set; }
    [JsonInclude] public ProductType ProductType { get; set; }
    /// <summary>
    /// Typed as a read-only list, so consumers can read the views but cannot add them through this
    /// property's type.
    /// </summary>
    [JsonInclude] public IReadOnlyList<VideoViewDto> VideoViews { get; set; }
    [JsonInclude] public int VideoSourceCount { get; set; }
    [JsonInclude] public int ViewCount { get; set; }
    [JsonInclude] public string MacAddress { get; set; }
    [JsonInclude] public NetworkSettingsDto NetworkSettings { get; set; }
    [JsonInclude] public string FirmwareVersion { get; set; }
    [JsonInclude] public string LinkAddress { get; set; }
    [JsonInclude] public NetworkStatus NetworkStatus { get; set; }
    [JsonInclude] public MaintenanceStatus MaintenanceStatus { get; set; }
    [JsonInclude] public FeatureGroupDto OnScreenControls { get; set; }
    [JsonInclude] public ApiModeDto ApiMode { get; set; }
}
