using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.Common.ServerLanguage;

/// <summary>
/// GetInstalledLanguagesAsync takes no cancellation token, unlike the other two calls.
/// SetServerLanguageAsync has no server parameter, so which server it changes depends on the DTO's
/// content.
/// </summary>
[Facade]
public interface ILanguageFacade
{
    /// <summary>
    /// Gets a list of the installed languages in the server .
    /// </summary>
    /// <param name="serverId">The server Id.</param>
    Task<IReadOnlyList<ServerLanguageDto>> GetInstalledLanguagesAsync(ServerIdDto serverId);

    /// <summary>
    /// Gets the server language.
    /// </summary>
    /// <param name="serverId">The server Id.</param>
    /// <param name="ct">The cancellation token.</param>
    Task<ServerLanguageDto> GetServerLanguageAsync(ServerIdDto serverId, CancellationToken ct);

    /// <summary>
    /// Sets the server language.
    /// </summary>
    /// <param name="serverLanguageDto">The server language dto.</param>
    /// <param name="ct">The cancellation token.</param>
    Task SetServerLanguageAsync(ServerLanguageDto serverLanguageDto, CancellationToken ct);
}
