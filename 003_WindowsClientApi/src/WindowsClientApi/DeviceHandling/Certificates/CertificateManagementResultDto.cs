/*
 * Result of a certificate management request for one device, carrying the device id, the device
 * certificate if any, and a success flag.
 */
using System.Text.Json.Serialization;
using JetBrains.Annotations;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Certificates;

/// <summary>
///     CertificateManagementResultDto
/// </summary>
[Dto]
public class CertificateManagementResultDto : Dto
{
    /// <summary>
    /// The base is constructed without a server id here, unlike the request DTO.
    /// </summary>
    public CertificateManagementResultDto(IdDto deviceId, [CanBeNull] DeviceCertificateDto deviceCertificateDto, bool success)
    {
        DeviceId = deviceId;
        DeviceCertificateDto = deviceCertificateDto;
        IsSuccess = success;
    }

    public CertificateManagementResultDto()
    {
    }

    /// <summary>
    ///     The device id for which the settings are queried.
    /// </summary>
    [JsonInclude]
    public IdDto DeviceId { get; set; }

    /// <summary>
    /// May be null, as the constructor parameter is marked CanBeNull, so readers should check it
    /// before use.
    /// </summary>
    [JsonInclude]
    public DeviceCertificateDto DeviceCertificateDto { get; set; }

    /// <summary>
    /// Copied from the constructor's success argument.
    /// </summary>
    [JsonInclude]
    public bool IsSuccess { get; set; }
}
