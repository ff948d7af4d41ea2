namespace WindowsClientApi.Services.Cloud.Onboarding.Dtos;

/// <summary>
///     Data Transfer Object holding the current state of onboarding toggles.
/// </summary>
[Dto]
public class OnboardingToggleStatusDto : Dto
{
    /// <summary>
    ///     Object constructor.
    /// </summary>
    public OnboardingToggleStatusDto(ToggleStatusDto remoteAccessV2ToggleStatusDto,
        ToggleStatusDto uplinkToggleStatusDto)
    {
        // Both statuses are stored without null checks, and no server id is passed to the base
        // here.
        RemoteAccessV2ToggleStatusDto = remoteAccessV2ToggleStatusDto;
        // The uplink status is held independently of the RemoteAccess status; either may be null.
        UplinkToggleStatusDto = uplinkToggleStatusDto;
    }

    /// <summary>
    ///     Object constructor.
    /// </summary>
    public OnboardingToggleStatusDto()
    {
    }

    /// <summary>
    ///     The current state of the RemoteAccess feature flag.
    /// </summary>
    [JsonInclude]
    public ToggleStatusDto RemoteAccessV2ToggleStatusDto { get; set; }

    /// <summary>
    ///     The current state of the uplink feature flag.
    /// </summary>
    [JsonInclude]
    public ToggleStatusDto UplinkToggleStatusDto { get; set; }
}
