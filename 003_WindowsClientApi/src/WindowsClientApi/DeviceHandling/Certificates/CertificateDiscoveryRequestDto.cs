using System;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.DeviceHandling.Devices;

namespace WindowsClientApi.DeviceHandling.Certificates;

/// <summary>
///     CertificateDiscoveryRequestDto
/// </summary>
[Dto]
public class CertificateDiscoveryRequestDto : Dto
{
    /// <summary>
    /// serverId goes to the Dto base. The result type carries a DiscoveryId of the same type, which
    /// lets a result be paired with this request.
    /// </summary>
    public CertificateDiscoveryRequestDto(
        Guid serverId,
        string discoveryId,
        DeviceConnection deviceConnection)
        : base(serverId)
    {
        DiscoveryId = discoveryId;
        DeviceConnection = deviceConnection;
    }

    public CertificateDiscoveryRequestDto()
    {
    }

    /// <summary>
    ///     Unique identifier for the discovery request, used to track this request.
    /// </summary>
    [JsonInclude]
    public string DiscoveryId { get; set; }

    /// <summary>
    /// The device connection containing the address to query.
    /// </summary>
    [JsonInclude]
    public DeviceConnection DeviceConnection { get; set; }
}
