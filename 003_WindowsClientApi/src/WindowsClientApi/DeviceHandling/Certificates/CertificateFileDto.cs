using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Certificates;

/// <summary>
///     CertificateFileDto contains a certificate file in binary form and the file path in non binary form.
/// </summary>
[Dto]
public class CertificateFileDto : Dto
{
    /// <summary>
    /// password defaults to an empty string, not null. Deserialized instances may still carry null,
    /// as the Password doc allows.
    /// </summary>
    public CertificateFileDto(
        string certFilePath,
        byte[] rawFile,
        CertificateTypeDto certificateType,
        string password = "")
    {
        CertFilePath = certFilePath;
        RawFile = rawFile;
        CertificateType = certificateType;
        Password = password;
    }

    public CertificateFileDto()
    {
    }

    /// <summary>
    ///     The path and file name of the certificate file.
    /// </summary>
    [JsonInclude]
    public string CertFilePath { get; set; }

    /// <summary>
    ///     The certificate file in binary raw format.
    /// </summary>
    [JsonInclude]
    public byte[] RawFile { get; set; }

    /// <summary>
    ///     The certificate type.
    /// </summary>
    [JsonInclude]
    public CertificateTypeDto CertificateType { get; set; }

    /// <summary>
    ///     The password used when installing the certificate. Can be null or empty if the certificate is public or hasn't a
    ///     password.
    /// </summary>
    [JsonInclude]
    public string Password { get; set; }
}
