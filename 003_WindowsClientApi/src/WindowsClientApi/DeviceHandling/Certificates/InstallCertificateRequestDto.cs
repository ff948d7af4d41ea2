using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Certificates;

/// <summary>
///     InstallCertificateRequestDto
/// </summary>
[Dto]
public class InstallCertificateRequestDto : Dto
{
    /// <summary>
    /// The single certificate file applies to every listed device id. The list is stored by
    /// reference, and an empty list is not rejected here.
    /// </summary>
    public InstallCertificateRequestDto(Guid serverId, IReadOnlyList<int> devices, CertificateFileDto certificate) : base(serverId)
    {
        Certificate = certificate;
        Devices = devices;
    }

    public InstallCertificateRequestDto()
    {
    }

    /// <summary>
    ///     The device id for which the certificate to be installed.
    /// </summary>
    [JsonInclude]
    public IReadOnlyList<int> Devices { get; set; }

    /// <summary>
    ///     The certificate file for the installation operation on a device.
    /// </summary>
    [JsonInclude]
    public CertificateFileDto Certificate { get; set; }
}
