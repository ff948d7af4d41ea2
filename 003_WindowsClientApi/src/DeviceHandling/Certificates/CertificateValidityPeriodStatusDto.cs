namespace WindowsClientApi.DeviceHandling.Certificates;

/// <summary>
/// Status of the validity period of a certificate.
/// </summary>
public enum CertificateValidityPeriodStatusDto
{ 
    /// <summary>
    /// The certificate is valid and will not expire within the specified date.
    /// </summary>
    Ok, 
    /// <summary>
    /// The certificate is about to expire.
    /// </summary>
    AboutToExpire,
    /// <summary>
    /// The certificate is expired.
    /// </summary>
    Expired,
    /// <summary>
    /// The validity period starts at an later date.
    /// </summary>
    BeforeValidityPeriod
}
