using System;

namespace WindowsClientApi.DeviceHandling.Certificates;

/// <summary>
///     Exception thrown when a certificate is not correct according to the validation rules
/// </summary>
public class CertificateException : Exception
{
    public CertificateException()
    {
    }

    /// <summary>
    /// The message should name the validation rule the certificate failed.
    /// </summary>
    public CertificateException(string message)
        : base(message)
    {
    }
}
