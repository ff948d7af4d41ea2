/*
 * Server event reporting the installation verifier's state: its test phases, last run time,
 * running flag, overall progress and state. ToString renders these as invariant-culture text
 * lines, so numbers and dates read the same on any machine.
 */
using System.Globalization;
using System.Text;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.InstallationVerifier;

[Dto]
public class InstallationVerifierEventArgs(IList<InstallationVerifierTestPhaseDto> testPhases, DateTime? latestRun, bool isRunning, InstallationVerifierState state) : ServerEventArgs
{
    public InstallationVerifierEventArgs() : this(default!, default, default, default)
    {
    }

    [JsonInclude] public IList<InstallationVerifierTestPhaseDto> TestPhases { get; set; } = testPhases;
    [JsonInclude] public DateTime? LatestRun { get; set; } = latestRun;
    [JsonInclude] public bool IsRunning { get; set; } = isRunning;
    /// <summary>
    /// Not a constructor argument, so it stays 0 until set after construction or by the serializer.
    /// </summary>
    [JsonInclude] public int Progress { get; set; }
    [JsonInclude] public InstallationVerifierState State { get; set; } = state;

    /// <summary>
    /// Writes one line each for IsRunning, Progress, LatestRun and State, then six lines per phase;
    /// a null LatestRun prints as "LatestRun: " with nothing after. TestPhases must not be null
    /// here, since Any and foreach read it directly.
    /// </summary>
    public override string ToString()
    {
        var stringBuilder = new StringBuilder();
        stringBuilder.AppendLine(string.Format(CultureInfo.InvariantCulture, "IsRunning: {0}", IsRunning));
        stringBuilder.AppendLine(string.Format(CultureInfo.InvariantCulture, "Progress: {0}", Progress));
        stringBuilder.AppendLine(string.Format(CultureInfo.InvariantCulture, "LatestRun: {0}", LatestRun));
        stringBuilder.AppendLine(string.Format(CultureInfo.InvariantCulture, "State: {0}", State));
        // The header appears only when at least one phase exists, so an empty list yields just the
        // four summary lines.
        if (TestPhases.Any())
        {
            stringBuilder.AppendLine(string.Format(CultureInfo.InvariantCulture, "TestPhases:"));
        }
        foreach (var testPhase in TestPhases)
        {
            stringBuilder.AppendLine(string.Format(CultureInfo.InvariantCulture, "type: {0}", testPhase.StepType));
            stringBuilder.AppendLine(string.Format(CultureInfo.InvariantCulture, "id: {0}", testPhase.StepId));
            stringBuilder.AppendLine(string.Format(CultureInfo.InvariantCulture, "state: {0}", testPhase.State));
            stringBuilder.AppendLine(string.Format(CultureInfo.InvariantCulture, "order: {0}", testPhase.Order));
            stringBuilder.AppendLine(string.Format(CultureInfo.InvariantCulture, "progress: {0}", testPhase.Progress));
            stringBuilder.AppendLine(string.Format(CultureInfo.InvariantCulture, "IsIndeterminateProgress: {0}", testPhase.IsIndeterminateProgress));
        }

        return stringBuilder.ToString();
    }
}
