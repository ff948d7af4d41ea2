/*
 * Requests certificate management for one device: the device id plus the connection to use. The
 * server id is taken from the device id.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.DeviceHandling.Devices;

namespace WindowsClientApi.DeviceHandling.Certificates;

/// <summary>
///     CertificateManagementRequestDto
/// </summary>
[Dto]
public class CertificateManagementRequestDto : Dto
{
    /// <summary>
    /// Passes deviceId.ServerId to the base, so the DTO's server id always matches the device's
    /// server.
    /// </summary>
    public CertificateManagementRequestDto(
        IdDto deviceId,
        DeviceConnection deviceConnection)
        : base(deviceId.ServerId)
    {
        DeviceId = deviceId;
        DeviceConnection = deviceConnection;
    }

    /// <summary>
    /// Used for deserialization; DeviceId and DeviceConnection stay unset.
    /// </summary>
    public CertificateManagementRequestDto()
    {
    }

    /// <summary>
    ///     The device id for which the settings are queried.
    /// </summary>
    [JsonInclude]
    public IdDto DeviceId { get; set; }

    /// <summary>
    /// Connection details used to reach the device.
    /// </summary>
    [JsonInclude]
    public DeviceConnection DeviceConnection { get; set; }
}
