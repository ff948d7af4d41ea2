namespace WindowsClientApi.DeviceHandling.Certificates;

/// <summary>
/// The global certificate types.
/// </summary>
public enum GlobalCertificateTypeDto
{
    /// <summary>
    /// The dot1x root certificate.
    /// </summary>
    Dot1XRootCertificate = 0,

    /// <summary>
    /// The certificate auth.
    /// </summary>
    CertificateAuthority = 1
}
