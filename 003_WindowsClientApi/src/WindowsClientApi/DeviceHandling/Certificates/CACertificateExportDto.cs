using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Certificates;

/// <summary>
/// Dto containing certificates and private key for export.
/// </summary>
[Dto]
public class CACertificateExportDto
{
    /// <summary>
    /// Only constructor, so all three properties start null until the caller or deserialization
    /// sets them.
    /// </summary>
    public CACertificateExportDto()
    {
    }

    /// <summary>
    /// The public certificate from the selected CA. 
    /// </summary>
    [JsonInclude]
    public byte[] PublicCertificate { get; set; }

    /// <summary>
    /// The private certificate/key from the selected CA. 
    /// </summary>
    [JsonInclude]
    public byte[] PrivateCertificate { get; set; }

    /// <summary>
    /// The passphrase used to encrypt the PrivateCertificate.
    /// Only applies to unmanaged certificates.
    /// </summary>
    [JsonInclude]
    public string PrivatePassphrase { get; set; }
}
