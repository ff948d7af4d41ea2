/*
 * Enumerates the outcomes of a component certificate check, including an Ignored outcome beside
 * the valid and invalid ones.
 */
namespace WindowsClientApi.Services.Components
{
    public enum CertificateValidityResponseDto
    {
        Valid,
        NotSignedByAxis,
        NotValid,
        Ignored,
    }
}
