/*
 * Carries a new certificate validity length, sent as CertificateViewBaseDto with discriminator 4.
 */
using System;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Certificates;

/// <summary>
/// Dto for setting ValidDays.
/// </summary>
[Dto]
public class ValidDaysSetDto : CertificateViewBaseDto
{
    /// <summary>
    /// The server id goes to the base, which also sets CreationHash before ValidDays is assigned.
    /// </summary>
    public ValidDaysSetDto(Guid serverId, int validDays) : base(serverId)
    {
        ValidDays = validDays;
    }

    public ValidDaysSetDto()
    {
    }
    
    /// <summary>
    /// No range check is made here.
    /// </summary>
    [JsonInclude]
    public int ValidDays { get; set; }
}
