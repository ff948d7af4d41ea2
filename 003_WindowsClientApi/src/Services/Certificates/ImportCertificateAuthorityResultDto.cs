using WindowsClientApi.DeviceHandling.Certificates;

namespace WindowsClientApi.Services.Certificates;

/// <summary>
///     Data Transfer Object to contain result for importing a certificate authority.
/// </summary>
public class ImportCertificateAuthorityResultDto
{
    /// <summary>
    ///     Initializes a new instance of the <see cref="ImportCertificateAuthorityResultDto"/> class.
    /// </summary>
    /// <param name="status">The status of the import.</param>
    /// <param name="caSettingsGetDto">
    ///     The CA settings if the status is successfull, otherwise
    ///     it shall be null.
    /// </param>
    public ImportCertificateAuthorityResultDto(ImportCertificateStatusDto status,
        CASettingsGetDto caSettingsGetDto = null)
    {
        // Nothing here ties the settings to Status. A failed status that carries settings, or a
        // success without them, is kept exactly as passed. Omitting the second argument gives null
        // settings. Both properties have public setters so the parameterless form can be filled in
        // later.
        Status = status;
        CASettingsGetDto = caSettingsGetDto;
    }

    /// <summary>
    ///     Initializes a new instance of the <see cref="ImportCertificateAuthorityResultDto"/> class.
    ///     <para>
    ///         The default constructor is requiered for conversion from DTO to COM.
    ///     </para>
    /// </summary>
    public ImportCertificateAuthorityResultDto()
    {
    }

    /// <summary>
    ///     Gets the status of the import.
    /// </summary>
    [JsonInclude]
    public ImportCertificateStatusDto Status { get; set; }

    /// <summary>
    ///     Gets the certificate settings in case of a successful import.
    /// </summary>
    [JsonInclude]
    public CASettingsGetDto CASettingsGetDto { get; set; }
}
