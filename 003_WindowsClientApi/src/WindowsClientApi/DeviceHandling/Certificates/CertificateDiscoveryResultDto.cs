using System.Text.Json.Serialization;
using JetBrains.Annotations;
using WindowsClientApi.Common;
using WindowsClientApi.DeviceHandling.Certificates;

namespace WindowsClientApi.DeviceHandling.Certificates;

/// <summary>
///     CertificateDiscoveryResultDto
/// </summary>
[Dto]
public class CertificateDiscoveryResultDto : Dto
{
    /// <summary>
    /// deviceCertificateDto may be null, as annotated, so check IsSuccess before reading it. Unlike
    /// the request, no server id is passed to the Dto base.
    /// </summary>
    public CertificateDiscoveryResultDto(string discoveryId, [CanBeNull] DeviceCertificateDto deviceCertificateDto, bool success)
    {
        DiscoveryId = discoveryId;
        DeviceCertificateDto = deviceCertificateDto;
        IsSuccess = success;
    }

    public CertificateDiscoveryResultDto()
    {
    }

    /// <summary>
    ///     An unique id that identifies this discovery result, used to track.
    /// </summary>
    [JsonInclude]
    public string DiscoveryId { get; set; }

    /// <summary>
    /// Contains the certificate information when the discovery was successful.
    /// </summary>
    [JsonInclude]
    public DeviceCertificateDto DeviceCertificateDto { get; set; }

    /// <summary>
    /// Indicates whether the device certificate was successfully discovered.
    /// </summary>
    [JsonInclude]
    public bool IsSuccess { get; set; }
}
