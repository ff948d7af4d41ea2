namespace WindowsClientApi.Common.Remoting;

/// <summary>
/// This call addresses the server by remote Uri rather than by ServerIdDto.
/// </summary>
[Facade]
public interface IServerInformationFacade
{
    /// <summary>
    /// Returns the ServerInformationDto for the specified server
    /// </summary>
    /// <param name="uri">The TelvonexRemotingUri identifying a particular ACS server.</param>
    /// <param name="ct">The cancellation token.</param>
    /// <returns></returns>
    Task<ServerInformationDto> GetServerInformationAsync(Uri uri, CancellationToken ct);
}
