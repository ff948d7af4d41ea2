using System.Collections.Generic;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Certificates;

/// <summary>
///     The device certificate mapping.
/// </summary>
[Dto]
public class DeviceCertificateMappingDto : Dto
{
    /// <summary>
    /// The id list is stored as given; duplicates and an empty list are not rejected here.
    /// </summary>
    public DeviceCertificateMappingDto(int deviceId, IReadOnlyList<int> certificateIds)
    {
        DeviceId = deviceId;
        CertificateIds = certificateIds;
    }

    public DeviceCertificateMappingDto()
    {
    }

    /// <summary>
    ///     The identifier of the device.
    /// </summary>
    [JsonInclude]
    public int DeviceId { get; set; }

    /// <summary>
    ///     The identifiers of the certificates.
    /// </summary>
    [JsonInclude]
    public IReadOnlyList<int> CertificateIds { get; set; }
}
