using Telvonex.Remoting.Client;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.Common.Remoting;

/// <summary>
/// LogOnAsync and LogOff2Async take a Uri, LogOffAsync takes a ServerIdDto, and VerifyLoginAsync
/// takes a RemoteUri. Callers must hold the identifier each call expects. VerifyLoginAsync returns
/// no value, so it reports no login state as data.
/// </summary>
[Facade]
public interface ISessionFacade
{
    /// <summary>
    /// Logs on to the server passed as a parameter via the uri.
    /// </summary>
    /// <param name="uri">The TelvonexRemotingUri identifying the server to connect to.</param>
    /// <param name="clientInformationDto">The client information dto.</param>
    /// <param name="ct">The cancellation token.</param>
    /// <returns></returns>
    Task<LogOnDto> LogOnAsync(Uri uri, ClientInformationDto clientInformationDto, CancellationToken ct);

    /// <summary>
    /// Logs off the server.
    /// </summary>
    /// <param name="serverId">The server Id.</param>
    /// <param name="ct">The cancellation token.</param>
    /// <returns></returns>
    Task LogOffAsync(ServerIdDto serverId, CancellationToken ct);

    /// <summary>
    /// Logs off the server.
    /// </summary>
    /// <param name="ct"></param>
    /// <returns></returns>
    Task LogOff2Async(Uri uri, CancellationToken ct);
    
    /// <summary>
    /// Verifies that the user has logged on to a specific server.
    /// </summary>
    /// <param name="serverId">The remote URI identifying the server
    /// with the specified remote URI</param>
    /// <param name="ct">The cancellation token.</param>
    /// <returns></returns>
    Task VerifyLoginAsync(RemoteUri serverId, CancellationToken ct);
}
