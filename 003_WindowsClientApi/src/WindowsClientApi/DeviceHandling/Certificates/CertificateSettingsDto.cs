/*
 * Certificate expiration warning setting, sent polymorphically as CertificateViewBaseDto with
 * discriminator 1.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Certificates;

/// <summary>
///     Settings for certificates including warnings.
/// </summary>
[Dto]
public class CertificateSettingsDto : CertificateViewBaseDto
{
    /// <summary>
    /// CreationHash is set by the base constructor before ExpirationWarningDays is assigned.
    /// </summary>
    public CertificateSettingsDto(int expirationWarningDays)
    {
        ExpirationWarningDays = expirationWarningDays;
    }

    public CertificateSettingsDto()
    {
    }

    /// <summary>
    /// Number of days before expiry at which a warning applies.
    /// </summary>
    [JsonInclude]
    public int ExpirationWarningDays { get; set; }
}
