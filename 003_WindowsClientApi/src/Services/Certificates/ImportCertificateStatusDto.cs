/*
 * Reports an import's outcome as Ok or one failure reason, such as validation, store, database or
 * file errors.
 */
namespace WindowsClientApi.Services.Certificates
{
    public enum ImportCertificateStatusDto
    {
        Ok,
        FailedUnknownReason,
        FailedToAddToStore,
        FailedToValidateCertificateChain,
        FailedValidation,
        FailedToAddToDatabase,
        FailedToAddIdRegistry,
        FailedToAddToFile
    }
}
