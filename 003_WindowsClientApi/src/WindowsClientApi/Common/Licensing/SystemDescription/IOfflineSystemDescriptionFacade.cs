using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.Common.Licensing.SystemDescription;

/// <summary>
/// Shares its method name with ISystemDescriptionFacade, but lives under Licensing, not
/// LicensingNew.
/// </summary>
[Facade]
public interface IOfflineSystemDescriptionFacade
{
    /// <summary>
    /// Get a base64 encoded string containing all system information, given to allow license registration triggered by external parties
    /// </summary>
    /// <param name="serverId">Target server ID.</param>
    /// <param name="ct"></param>
    Task<string> GetSystemDescriptionAsync(ServerIdDto serverId, CancellationToken ct);
}
