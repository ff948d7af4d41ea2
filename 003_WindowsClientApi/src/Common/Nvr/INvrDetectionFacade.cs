using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.Common.Nvr;
/// <summary>
/// The result is a plain bool, with no detail on why a check failed.
/// </summary>
[Facade]
public interface INvrDetectionFacade
{
    /// <summary>
    /// Determines if a server is an Telvonex NVR server
    /// </summary>
    /// <param name="serverId">The server Id</param>
    /// <returns></returns>
    Task<bool> IsTelvonexNvrAsync(ServerIdDto serverId, CancellationToken ct);
}
