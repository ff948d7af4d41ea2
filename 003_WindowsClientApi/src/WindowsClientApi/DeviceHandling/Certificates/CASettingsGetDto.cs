using System.Collections.Generic;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Certificates;

/// <summary>
///     Certificate Authority settings result.
/// </summary>
[Dto]
public class CASettingsGetDto : Dto
{
    /// <summary>
    /// The CA certificate name.
    /// </summary>
    [JsonInclude]
    public string CACertificateDisplayName { get; set; }

    /// <summary>
    ///     Number of validity days of CA certificate.
    /// </summary>
    [JsonInclude]
    public int ValidDays { get; set; }

    /// <summary>
    ///     CA certificate is less valid, near expiration or expired.
    /// </summary>
    [JsonInclude]
    public CertificateValidityPeriodStatusDto ValidityPeriodStatus { get; set; }

    /// <summary>
    ///     CA certificate details.
    /// </summary>
    [JsonInclude]
    public IReadOnlyList<CertificateDetailsDto> Details { get; set; }
}
