using WindowsClientApi.DeviceHandling.Certificates;

namespace WindowsClientApi.Services.Certificates;

/// <summary>
///     Request to generate a certificates authority.
/// </summary>
[Dto]
public class GenerateCertificateAuthorityRequestDto : CertificateViewBaseDto
{
    /// <summary>
    ///     Initializes a new instance of the <see cref="GenerateCertificateAuthorityRequestDto"/> class.
    /// </summary>
    /// <param name="passphrase">The passphrase to set.</param>
    public GenerateCertificateAuthorityRequestDto(
        string passphrase) : base()
    {
        // The passphrase is stored as given, and null or empty values are not rejected here. The
        // parameterless constructor leaves it null until it is filled in through the public
        // setter.
        Passphrase = passphrase;
    }

    /// <summary>
    ///     Initializes a new instance of the <see cref="GenerateCertificateAuthorityRequestDto"/> class.
    ///     <para>
    ///         DTO-to-COM conversion requires a default constructor.
    /// </para>
    /// </summary>
    public GenerateCertificateAuthorityRequestDto()
    {
    }

    /// <summary>
    ///     Gets the passphrase.
    /// </summary>
    [JsonInclude]
    public string Passphrase { get; set; }
}
