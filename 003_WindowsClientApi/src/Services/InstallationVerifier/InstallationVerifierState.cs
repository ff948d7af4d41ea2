/*
 * Enumerates verifier run states. The values are implicit, so Ready is 0 and Pending, the last
 * member, is 12.
 */
namespace WindowsClientApi.Services.InstallationVerifier
{
    public enum InstallationVerifierState
    {
        Ready,
        Preparing,
        Running,
        Deploying,
        Canceling,
        Canceled,
        Passed,
        NotPassed,
        Failed,
        Cleaning,
        Report,
        Unknown,
        Pending
    }
}
