using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Certificates;

/// <summary>
/// Represents a certificate identifier.
/// </summary>
[Dto]
public class CertificateIdDto
{
    /// <summary>
    /// Initializes a new instance of the <see cref="CertificateIdDto"/> class.
    /// </summary>
    /// <param name="id">The certificate identifier.</param>
    public CertificateIdDto(int id)
    {
        // Wraps a single id so it can travel in lists such as
        // CertificatesDeletedEventArgs.DeletedCertificates.
        Id = id;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="CertificateIdDto"/> class.
    /// </summary>
    public CertificateIdDto()
    {
        //Intentionally empty
    }

    /// <summary>
    /// Gets the certificate identifier.
    /// </summary>
    [JsonInclude]
    public int Id { get; set; }
}
