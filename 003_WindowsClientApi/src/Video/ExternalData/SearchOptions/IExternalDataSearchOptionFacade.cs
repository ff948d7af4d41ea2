using WindowsClientApi.Common.ServerManagement;
using WindowsClientApi.Video.ExternalData.SearchOptions.Dtos;

using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;

namespace WindowsClientApi.Video.ExternalData.SearchOptions
{
    /// <summary>
    /// languageCode selects the language of the returned configurations. The result covers every
    /// search condition for the server, not a filtered subset. Changing the Namespace string breaks
    /// existing clients.
    /// </summary>
    [ServiceContract(Namespace = "http://www.vms-contracts.example/Axis.Services.Video.ExternalData.SearchOptions/18_1")]
    public interface IExternalDataSearchOptionFacade
    {
        /// <summary>
        /// Gets all the search conditions.
        /// </summary>
        /// <param name="serverId">The server id for the server to retrieve information from.</param>
        /// <param name="languageCode">The language code for the client.</param>
        /// <param name="ct">The cancellation token.</param>
        /// <returns>A list of all search condition configurations.</returns> 
        Task<IReadOnlyList<ExternalDataSearchOptionConfigDto>> GetAllExternalDataSearchOptionConfigAsync(ServerIdDto serverId, string languageCode, CancellationToken ct);
    }
}
