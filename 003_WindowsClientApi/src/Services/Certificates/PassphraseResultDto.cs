/*
 * Reports a passphrase save: saved, already present, or why it failed.
 */
namespace WindowsClientApi.Services.Certificates
{
    public enum PassphraseResultDto
    {
        Saved,
        AlreadyExists,
        MissingCertificateAuthority,
        CertificateAuthorityValidationError,
        UnknownError
    }
}
