/*
 * One phase of a verifier run: its step id and type, order, state and progress.
 * IsIndeterminateProgress is derived and not serialized.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.InstallationVerifier;

[Dto]
public class InstallationVerifierTestPhaseDto(
    InstallationVerifierStepTypeId stepId,
    InstallationVerifierStepType stepType,
    int order,
    int progress,
    InstallationVerifierState state)
{
    public InstallationVerifierTestPhaseDto() : this(default, default, default, default, default)
    {
    }

    [JsonInclude]
    public InstallationVerifierStepTypeId StepId { get; set; } = stepId;

    [JsonInclude]
    public InstallationVerifierStepType StepType { get; set; } = stepType;

    [JsonInclude]
    public int Order { get; set; } = order;

    [JsonInclude]
    public InstallationVerifierState State { get; set; } = state;

    [JsonInclude]
    public int Progress { get; set; } = progress;

    /// <summary>
    /// True only for a Report step in the Running state; receivers compute it from StepType and
    /// State instead of reading it from JSON.
    /// </summary>
    [JsonIgnore]
    public bool IsIndeterminateProgress => StepType == InstallationVerifierStepType.Report && State == InstallationVerifierState.Running;
}
