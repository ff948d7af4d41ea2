/*
 * Enumerates verifier step types with explicit values: Unknown is 0, then Prepare through Report
 * are numbered 1 to 5.
 */
namespace WindowsClientApi.Services.InstallationVerifier
{
    public enum InstallationVerifierStepType
    {
        Unknown = 0,
        Prepare = 1,
        Deploy = 2,
        Test = 3,
        CleanUp = 4,
        Report = 5
    }
}
