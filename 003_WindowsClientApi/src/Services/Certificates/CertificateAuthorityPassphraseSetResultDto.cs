namespace WindowsClientApi.Services.Certificates;

/// <summary>
///     Contains the result of setting passphrase action.
/// </summary>
[Dto]
public class CertificateAuthorityPassphraseSetResultDto
{
    /// <summary>
    ///     Initializes a new instance of the <see cref="CertificateAuthorityPassphraseSetResultDto"/> class.
    /// </summary>
    /// <param name="serverId">
    ///     A GUID which identifies a server.
    /// </param>
    /// <param name="result">
    ///     <see cref="PassphraseResultDto" />
    /// </param>
    public CertificateAuthorityPassphraseSetResultDto(Guid serverId, PassphraseResultDto result)
    {
        // Result is stored without a null check.
        Result = result;
        // This class does not derive from Dto, so the server id is kept in its own property rather
        // than passed to a base constructor.
        ServerId = serverId;
    }

    /// <summary>
    ///     Initializes a new instance of the <see cref="CertificateAuthorityPassphraseSetResultDto"/> class.
    ///     <para>
    ///         Default constructor is required by DTO-to-COM conversion.
    ///     </para>
    /// </summary>
    public CertificateAuthorityPassphraseSetResultDto()
    {
    }

    /// <summary>
    ///     Gets the result of the set passphrase.
    /// </summary>
    [JsonInclude]
    public PassphraseResultDto Result { get; set; }

    /// <summary>
    ///     Gets the server ID.
    /// </summary>
    [JsonInclude]
    public Guid ServerId { get; set; }
}
