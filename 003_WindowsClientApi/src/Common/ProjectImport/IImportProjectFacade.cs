using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.Common.ProjectImport;

/// <summary>
/// The project comes back as an unparsed JSON string, and token selects which project file is
/// fetched.
/// </summary>
[Facade]
public interface IImportProjectFacade
{
    /// <summary>
    /// Gets the Site Designer project from the server.
    /// </summary>
    /// <param name="serverIdDto">The server ID.</param>
    /// <param name="token">project file token.</param>
    /// <param name="ct">The cancellation token.</param>
    /// <returns>Site Designer project as a JSON.</returns>
    Task<string> GetSiteDesignerProjectAsync(ServerIdDto serverIdDto, string token, CancellationToken ct);
}
