using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.Video.ExternalData.Management
{
    /// <summary>
    /// There are two ways to read sources. GetExternalDataSourcesAsync streams responses for the
    /// given requests through remotePartialResults. GetAllExternalDataSourcesAsync returns every
    /// source for a server in one list and takes no CancellationToken. Add and edit report success
    /// as a bool, so the caller must check for false. Removal takes a list of request DTOs, so
    /// several sources can be removed in one call. Changing the Namespace string breaks existing
    /// clients.
    /// </summary>
    [ServiceContract(Namespace = "http://www.vms-contracts.example/Axis.Services.Video.ExternalData.Management/18_1")]
    public interface IExternalDataManagementFacade
    {
        /// <summary>
        /// Gets the current external data sources records from the server.
        /// </summary>
        /// <param name="externalDataSourceRequests">The request data.</param>
        /// <param name="remotePartialResults">Callback that contain all external data sources</param>
        /// <param name="ct">The cancellation token.</param>
        /// <returns>Task</returns> 
        Task GetExternalDataSourcesAsync(IReadOnlyList<GetExternalDataSourceRequestDto> externalDataSourceRequests, IRemoteResults<GetExternalDataSourceResponseDto> remotePartialResults, CancellationToken ct);

        /// <summary>
        /// Gets all of the external data sources records from the server. This includes ones undefined for the current local view. 
        /// </summary>
        /// <param name="serverId">The server id for the server to retrieve information from.</param>
        /// <returns>List of sources in the external data source</returns>
        Task<IReadOnlyList<GetExternalDataSourceResponseDto>> GetAllExternalDataSourcesAsync(ServerIdDto serverId);

        /// <summary>
        /// Adds a external data source to be the last view item of the camera view.
        /// </summary>
        /// <param name="addRequestDto">The request data.</param>
        /// <param name="ct">The cancellation token.</param>
        /// <returns>true if camera and view frame was successfully added, otherwise false.</returns> 
        Task<bool> AddExternalDataSourceAsync(AddExternalDataSourceRequestDto addRequestDto, CancellationToken ct);

        /// <summary>
        ///  Updates the name of a existing external data source.
        /// </summary>
        /// <param name="editRequestDto">The request data.</param>
        /// <param name="ct">The cancellation token.</param>
        /// <returns>true if camera name was successfully edited, otherwise false.</returns> 
        Task<bool> EditExternalDataSourceAsync(EditExternalDataSourceRequestDto editRequestDto, CancellationToken ct);

        /// <summary>
        /// Removes external data sources from the servers configuration and their view items from all views.
        /// </summary>
        /// <param name="removeExternalDataSourceRequestDtos">The request data.</param>
        /// <param name="ct">The cancellation token.</param>
        Task RemoveExternalDataSourcesAsync(IReadOnlyList<RemoveExternalDataSourceRequestDto> removeExternalDataSourceRequestDtos, CancellationToken ct);
    }
}
