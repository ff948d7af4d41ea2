using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;
using WindowsClientApi.VideoSourceHandling.ExternalData.SearchOptions.Dtos;

namespace WindowsClientApi.VideoSourceHandling.ExternalData.SearchOptions;

/// <summary>
/// An Interface for getting search options from External Data source configs
/// </summary>
[Facade]
public interface IExternalDataSearchOptionFacade
{
    /// <summary>
    /// Gets a all available options for searching external data for a specified server.
    /// </summary>
    /// <param name="serverId">Unique identifier of a server</param>
    /// <param name="languageCode"></param>
    /// <param name="ct"></param>
    /// <returns></returns>
    Task<IReadOnlyList<ExternalDataSearchOptionConfigDto>> GetAllExternalDataSearchOptionConfigAsync(ServerIdDto serverId, string languageCode, CancellationToken ct);
}
