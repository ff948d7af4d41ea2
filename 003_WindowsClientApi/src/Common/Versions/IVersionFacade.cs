namespace WindowsClientApi.Common.Versions;

/// <summary>
/// Both calls address the server by Uri, and the product and protocol versions are fetched by
/// separate calls.
/// </summary>
[Facade]
public interface IVersionFacade
{
    /// <summary>
    /// Returns the product version of the server.
    /// </summary>
    /// <param name="ct">The cancellation token.</param>
    Task<Version> ProductVersionAsync(Uri remoteEndPoint, CancellationToken ct);

    /// <summary>
    /// Returns the protocol version of the server.
    /// </summary>
    /// <param name="ct">The cancellation token.</param>
    Task<Version> ProtocolVersionAsync(Uri remoteUri, CancellationToken ct);
}
