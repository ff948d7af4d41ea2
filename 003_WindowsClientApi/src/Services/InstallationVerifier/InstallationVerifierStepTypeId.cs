/*
 * Enumerates step identifiers with fixed values. Normal, Night and Stress take 1 to 3, so the
 * numbers differ from the step type enum: Prepare is 4 here but 1 there.
 */
namespace WindowsClientApi.Services.InstallationVerifier
{
    public enum InstallationVerifierStepTypeId
    {
        Unknown = 0,
        Normal = 1,
        Night = 2,
        Stress = 3,
        Prepare = 4,
        Deploy = 5,
        CleanUp = 6,
        Report = 7
    }
}
