namespace WindowsClientApi.Services.Certificates;

/// <summary>
///     Result DTO for creating a certificate.
/// </summary>
public class GenerateCertificateResultDto
{
    /// <summary>
    ///     Initializes a new instance of the <see cref="GenerateCertificateResultDto"/> class.
    /// </summary>
    /// <param name="generateCertificateStatusDto">The result for a generation of a certificate.</param>
    public GenerateCertificateResultDto(
        GenerateCertificateStatusDto generateCertificateStatusDto)
    {
        // The status object is the whole payload of this result; it is stored by reference with no
        // null check, and the property shares its type's name.
        GenerateCertificateStatusDto = generateCertificateStatusDto;
    }

    /// <summary>
    ///     Initializes a new instance of the <see cref="GenerateCertificateResultDto"/> class.
    ///     <para>
    ///         The default constructor is requiered for conversion from DTO to COM.
    ///     </para>
    /// </summary>
    public GenerateCertificateResultDto()
    {
    }

    /// <summary>
    ///     Gets the generate certificate result.
    /// </summary>
    [JsonInclude]
    public GenerateCertificateStatusDto GenerateCertificateStatusDto { get; set; }
}
