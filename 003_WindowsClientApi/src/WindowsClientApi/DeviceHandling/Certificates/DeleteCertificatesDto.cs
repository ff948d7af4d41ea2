using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Certificates;

/// <summary>
/// DTO to delete certificates.
/// </summary>
[Dto]
public class DeleteCertificatesDto : Dto
{
    /// <summary>
    /// Both lists are stored by reference as mutable IList, so later changes by the caller show up
    /// in this request.
    /// </summary>
    public DeleteCertificatesDto(Guid serverId,
        IList<int> devices,
        IList<int> certificates) : base(serverId)
    {
        Devices = devices;
        Certificates = certificates;
    }

    public DeleteCertificatesDto()
    {
    }
    
    /// <summary>
    /// The devices that currently have the certificates to be deleted.
    /// </summary>
    [JsonInclude]
    public IList<int> Devices { get; set; }

    /// <summary>
    /// The certificates that are to be deleted
    /// </summary>
    [JsonInclude]
    public IList<int> Certificates { get; set; }
}
