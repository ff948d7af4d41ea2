using System.Text.Json;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Certificates;

/// <summary>
///     Settings for Certificate Authority.
/// </summary>
[Dto]
public class CASettingsSetDto : CertificateViewBaseDto
{
    /// <summary>
    ///     The CA certificate including private key
    /// </summary>
    [JsonInclude]
    public byte[] CACertificateWithPrivateKey { get; set; }

    /// <summary>
    ///     The public CA certificate
    /// </summary>
    [JsonInclude]
    public byte[] CACertificate { get; set; }

    /// <summary>
    /// The passphrase from <see cref="CACertificateWithPrivateKey"/> encrypted with public key.
    /// </summary>
    [JsonInclude]
    public string Passphrase { get; set; }
}
