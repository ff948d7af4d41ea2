/*
 * Describes a device found by discovery and ready to be offered for adding. It holds the
 * connection, product type, API and HTTPS options, identity strings, password rules, firmware and
 * video capabilities, a proposed name, and an ErrorStatusDto with its problem flags. It is the
 * payload each DiscoveredDeviceResultDto wraps. All values come from the constructor or, after
 * JSON deserialization through the parameterless constructor, from the setters; nothing here
 * derives one value from another.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.DeviceHandling.Devices;
using WindowsClientApi.DeviceHandling.UserHandling;
using WindowsClientApi.Streaming.MediaStreaming;

namespace WindowsClientApi.DeviceHandling.DeviceDiscovery;

[Dto]
public class NewDeviceDto : Dto
{
    /// <summary>
    /// Copies each of the 23 arguments to the property of the same name with no checks, so null
    /// strings, arrays or ErrorStatusDto pass through unchanged.
    /// </summary>
    public NewDeviceDto(
        DeviceConnection deviceConnection,
        ProductType productType,
        bool isCamera,
        ApiModeDto apiModeDto,
        HttpsOptions httpsOptions,
        string discoveryId,
        string macAddress,
        string model,
        string manufacturer,
        bool? isPasswordProtected,
        int maxPasswordLength,
        PasswordPolicies? passwordPolicies,
        ErrorStatusDto errorStatusDto,
        bool isSupportingMotion,
        string videoViewToken,
        string videoViewName,
        bool hasMultipleViewAreas,
        string firmwareVersion,
        bool isFirmwareSupported,
        string embeddedDevelopmentVersion,
        VideoEncodingDto[] supportedVideoEncodings,
        string? proposedName,
        bool allowOtherSecurityMode)
    {
        DeviceConnection = deviceConnection;
        ProductType = productType;
        IsCamera = isCamera;
        ApiModeDto = apiModeDto;
        HttpsOptions = httpsOptions;
        DiscoveryId = discoveryId;
        MacAddress = macAddress;
        Model = model;
        Manufacturer = manufacturer;
        IsPasswordProtected = isPasswordProtected;
        MaxPasswordLength = maxPasswordLength;
        PasswordPolicies = passwordPolicies;
        ErrorStatusDto = errorStatusDto;
        IsSupportingMotion = isSupportingMotion;
        VideoViewToken = videoViewToken;
        VideoViewName = videoViewName;
        HasMultipleViewAreas = hasMultipleViewAreas;
        FirmwareVersion = firmwareVersion;
        IsFirmwareSupported = isFirmwareSupported;
        EmbeddedDevelopmentVersion = embeddedDevelopmentVersion;
        SupportedVideoEncodings = supportedVideoEncodings;
        ProposedName = proposedName;
        AllowOtherSecurityMode = allowOtherSecurityMode;
    }

    public NewDeviceDto()
    {
    }

    [JsonInclude] public DeviceConnection DeviceConnection { get; set; }
    [JsonInclude] public ProductType ProductType { get; set; }
    [JsonInclude] public bool IsCamera { get; set; }
    [JsonInclude] public ApiModeDto ApiModeDto { get; set; }
    [JsonInclude] public HttpsOptions HttpsOptions { get; set; }
    [JsonInclude] public string DiscoveryId { get; set; }
    [JsonInclude] public string MacAddress { get; set; }
    [JsonInclude] public string Model { get; set; }
    [JsonInclude] public string Manufacturer { get; set; }
    /// <summary>
    /// Null means no protection value was given, which is distinct from false.
    /// </summary>
    [JsonInclude] public bool? IsPasswordProtected { get; set; }
    [JsonInclude] public int MaxPasswordLength { get; set; }
    /// <summary>
    /// Nullable; a null value means no policies were supplied with the device.
    /// </summary>
    [JsonInclude] public PasswordPolicies? PasswordPolicies { get; set; }
    [JsonInclude] public ErrorStatusDto ErrorStatusDto { get; set; }
    [JsonInclude] public string VideoViewToken { get; set; }
    [JsonInclude] public string VideoViewName { get; set; }
    [JsonInclude] public bool HasMultipleViewAreas { get; set; }
    [JsonInclude] public bool IsSupportingMotion { get; set; }
    [JsonInclude] public string FirmwareVersion { get; set; }
    /// <summary>
    /// Set independently of ErrorStatusDto.IsFirmwareObsolete; the two are not kept in sync here.
    /// </summary>
    [JsonInclude] public bool IsFirmwareSupported { get; set; }
    [JsonInclude] public string EmbeddedDevelopmentVersion { get; set; }
    /// <summary>
    /// The array is stored as passed, so later changes the caller makes to it show through this
    /// property.
    /// </summary>
    [JsonInclude] public VideoEncodingDto[] SupportedVideoEncodings { get; set; }
    /// <summary>
    /// May hold null when the constructor received no proposed name.
    /// </summary>
    [JsonInclude] public string ProposedName { get; set; }
    [JsonInclude] public bool AllowOtherSecurityMode { get; set; }
}
