/*
 * Describes one camera found by discovery as a JSON payload: its connection, API mode, identity
 * strings, password limits, the chosen video view and an ErrorStatusDto holding its problem flags.
 * Unlike the connection DTO, it passes no server id to its base. ToString gives a short label
 * built with the invariant culture.
 */
using System.Globalization;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.DeviceHandling.Devices;

namespace WindowsClientApi.DeviceHandling.DeviceDiscovery;

[Dto]
public class DiscoveredCameraDto : Dto
{
    public DiscoveredCameraDto(
        DeviceConnection deviceConnection,
        ApiModeDto apiModeDto,
        string discoveryId,
        string macAddress,
        string model,
        string manufacturer,
        bool? isPasswordProtected,
        int maxPasswordLength,
        string videoViewName,
        string videoViewToken,
        ErrorStatusDto errorStatusDto,
        bool hasMultipleViewAreas,
        bool isCredentialVerified)
    {
        DeviceConnection = deviceConnection;
        VideoViewName = videoViewName;
        VideoViewToken = videoViewToken;
        ApiModeDto = apiModeDto;
        DiscoveryId = discoveryId;
        MacAddress = macAddress;
        Model = model;
        Manufacturer = manufacturer;
        IsPasswordProtected = isPasswordProtected;
        MaxPasswordLength = maxPasswordLength;
        ErrorStatusDto = errorStatusDto;
        HasMultipleViewAreas = hasMultipleViewAreas;
        IsCredentialVerified = isCredentialVerified;
    }

    /// <summary>
    /// Lets the JSON serializer create an instance and then fill each [JsonInclude] property
    /// through its setter.
    /// </summary>
    public DiscoveredCameraDto()
    {
    }

    [JsonInclude] public DeviceConnection DeviceConnection { get; set; }
    [JsonInclude] public ApiModeDto ApiModeDto { get; set; }
    [JsonInclude] public string DiscoveryId { get; set; }
    [JsonInclude] public string MacAddress { get; set; }
    [JsonInclude] public string Model { get; set; }
    [JsonInclude] public string Manufacturer { get; set; }
    /// <summary>
    /// Nullable so three states can be sent: true, false, or null when no value was set.
    /// </summary>
    [JsonInclude] public bool? IsPasswordProtected { get; set; }
    [JsonInclude] public int MaxPasswordLength { get; set; }
    [JsonInclude] public ErrorStatusDto ErrorStatusDto { get; set; }
    [JsonInclude] public string VideoViewToken { get; set; }
    [JsonInclude] public string VideoViewName { get; set; }
    [JsonInclude] public bool HasMultipleViewAreas { get; set; }
    [JsonInclude] public bool IsCredentialVerified { get; set; }

    /// <summary>
    /// Joins DiscoveryId and the string form of DeviceConnection with one space. For example, id
    /// "cam1" gives "cam1 " followed by the connection text; a null part formats as empty text.
    /// </summary>
    public override string ToString()
    {
        return string.Format(CultureInfo.InvariantCulture, "{0} {1}", DiscoveryId, DeviceConnection);
    }
}
