namespace WindowsClientApi.Common.SirenAndLight;

/// <summary>
/// This takes a device IdDto and returns profile names as plain strings.
/// </summary>
[Facade]
public interface ISirenAndLightFacade
{
    /// <summary>
    /// Gets all available profiles.
    /// </summary>
    /// <param name="idDto">The ID of the device.</param>
    /// <param name="ct">The cancellation token.</param>
    Task<IReadOnlyList<string>> GetProfilesAsync(IdDto idDto, CancellationToken ct);
}
