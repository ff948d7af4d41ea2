using WindowsClientApi.DeviceHandling.Certificates;

namespace WindowsClientApi.Services.Certificates;

/// <summary>
///     Data Transfer Object to set the passphrase to access a certificate authority.
/// </summary>
[Dto]
public class CertificateAuthorityPassphraseSetDto : CertificateViewBaseDto
{
    /// <summary>
    ///     Gets the passphrase.
    /// </summary>
    [JsonInclude]
    public string Passphrase { get; set; }
}
