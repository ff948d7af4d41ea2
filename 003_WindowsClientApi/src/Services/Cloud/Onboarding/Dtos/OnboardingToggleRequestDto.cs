namespace WindowsClientApi.Services.Cloud.Onboarding.Dtos;

/// <summary>
///     Data Transfer Object to request to set the RemoteAccess feature flag to the given value.
///     Includes the parameters needed to identify the server this applies to.
/// </summary>
[Dto]
public class OnboardingToggleRequestDto : Dto
{
    /// <summary>
    ///     Object constructor.
    /// </summary>
    /// <param name="serverId">The GUID of the server the request applies to.</param>
    /// <param name="enable">Whether to enable (true) or disable (false) the RemoteAccess feature flag.</param>
    public OnboardingToggleRequestDto(
        Guid serverId,
        bool enable) : base(serverId)
    {
        // The server id goes to the Dto base so the request names which server's RemoteAccess flag
        // to set; false disables the flag.
        Enable = enable;
    }

    /// <summary>
    ///     Object constructor.
    /// </summary>
    public OnboardingToggleRequestDto()
    {
    }

    /// <summary>
    ///     Whether (true) to enable or (false) to disable the RemoteAccess feature flag.
    /// </summary>
    [JsonInclude]
    public bool Enable { get; set; }
}
