/*
 * HTTPS certificate validation switches, sent as CertificateViewBaseDto with discriminator 3.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Certificates;

/// <summary>
///     HTTPS settings
/// </summary>
[Dto]
public class HttpsSettingsDto : CertificateViewBaseDto
{
    /// <summary>
    /// Uses the parameterless base, so no server id is set; CreationHash is taken before the two
    /// flags are assigned.
    /// </summary>
    public HttpsSettingsDto(bool isValidatingCertificate,  bool isValidatingCertificateAddress)
    {
        IsValidatingCertificate = isValidatingCertificate;
        IsValidatingCertificateAddress = isValidatingCertificateAddress;
    }

    public HttpsSettingsDto()
    {
    }

    [JsonInclude]
    public bool IsValidatingCertificate { get; set; }

    /// <summary>
    /// Separate from IsValidatingCertificate, so each check can be switched on or off on its own.
    /// </summary>
    [JsonInclude]
    public bool IsValidatingCertificateAddress { get; set; }
}
