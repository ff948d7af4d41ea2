using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.Common.LicensingNew;

/// <summary>
/// SendSystemDescriptionAsync is for servers without internet access. GetSystemDescriptionAsync
/// returns the text for the caller to handle.
/// </summary>
[Facade]
public interface ISystemDescriptionFacade
{
    /// <summary>
    /// Gets the system description.
    /// </summary>
    /// <param name="serverId">Target server ID.</param>
    /// <param name="ct"></param>
    Task<string> GetSystemDescriptionAsync(ServerIdDto serverId, CancellationToken ct);

    /// <summary>
    /// Sends the system description. Used when the server does not have an internet connection.
    /// </summary>
    /// <param name="serverId">Target server ID.</param>
    /// <param name="ct"></param>
    Task SendSystemDescriptionAsync(ServerIdDto serverId, CancellationToken ct);
}
