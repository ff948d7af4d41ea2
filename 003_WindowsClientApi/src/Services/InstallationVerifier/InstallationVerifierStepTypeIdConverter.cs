/*
 * Maps an installation verifier step type, plus a step name for test steps, to its
 * InstallationVerifierStepTypeId. Non-test types map one to one; Test steps pick Normal, Night or
 * Stress by matching the name against the string constants.
 */
namespace WindowsClientApi.Services.InstallationVerifier;

public static class InstallationVerifierStepTypeIdConverter
{
    public const string Normal = "normal";
    public const string Night = "night";
    public const string Stress = "stress";
    public const string Prepare = "prepare";
    public const string Deploy = "deploy";
    public const string CleanUp = "cleanUp";
    public const string Report = "report";
    public const string Unknown = "unknown";

    /// <summary>
    /// Name matching is exact and case-sensitive, so (Test, "night") gives Night while "Night" or
    /// null throws; for other types the name is ignored.
    /// </summary>
    public static InstallationVerifierStepTypeId GetStepId(InstallationVerifierStepType stepType, string stepName)
    {
        switch (stepType)
        {
            case InstallationVerifierStepType.Prepare:
                return InstallationVerifierStepTypeId.Prepare;
            case InstallationVerifierStepType.Deploy:
                return InstallationVerifierStepTypeId.Deploy;
            case InstallationVerifierStepType.CleanUp:
                return InstallationVerifierStepTypeId.CleanUp;
            case InstallationVerifierStepType.Report:
                return InstallationVerifierStepTypeId.Report;
            case InstallationVerifierStepType.Unknown:
                return InstallationVerifierStepTypeId.Unknown;
            case InstallationVerifierStepType.Test:
                switch (stepName)
                {
                    case Normal:
                        return InstallationVerifierStepTypeId.Normal;
                    case Night:
                        return InstallationVerifierStepTypeId.Night;
                    case Stress:
                        return InstallationVerifierStepTypeId.Stress;
                    default:
                        // An unmatched test name also throws; the exception reports stepType,
                        // which is Test, as its value rather than the name.
                        throw new ArgumentOutOfRangeException("stepType", stepType, null);
                }
            default:
                // Reached for enum values outside the listed cases, such as an integer cast to
                // InstallationVerifierStepType.
                throw new ArgumentOutOfRangeException("stepType", stepType, null);
        }
    }
}
