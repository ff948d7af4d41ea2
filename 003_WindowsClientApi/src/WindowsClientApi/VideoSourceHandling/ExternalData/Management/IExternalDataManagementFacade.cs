using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.VideoSourceHandling.ExternalData.Management;

/// <summary>
/// Provides methods to add, edit, remove and list External Data Sources
/// </summary>
[Facade]
public interface IExternalDataManagementFacade
{
    /// <summary>
    /// Retrieves a collection of external data sources based on the specified requests.
    /// Returns the External Data Sources, indexed by the requests in the params argument
    /// </summary>
    /// <param name="externalDataSourceRequests">The requests to identify which external data sources to include.</param>
    /// <param name="ct">Cancellation token to cancel the asynchronous operation.</param>
    /// <returns>Collection of External Data Sources indexed by the requests in the params argument.</returns>
    Task<IReadOnlyList<GetExternalDataSourceResponseDto>>
        GetExternalDataSourcesAsync(IReadOnlyList<GetExternalDataSourceRequestDto> externalDataSourceRequests,
                                    CancellationToken ct);

    /// <summary>
    /// Asynchronously retrieves all external data sources for a specified server.
    /// </summary>
    /// <param name="serverId">The identifier of the server for which to retrieve external data sources.</param>
    /// <param name="ct">A cancellation token that can be used to cancel the operation.</param>
    /// <returns>
    /// A task that represents the asynchronous operation. The task result contains a collection of <see cref="GetExternalDataSourceResponseDto"/>,
    /// which includes detailed information about each external data source.
    /// </returns>
    Task<IReadOnlyList<GetExternalDataSourceResponseDto>>
        GetAllExternalDataSourcesAsync(ServerIdDto serverId, CancellationToken ct);

    /// <summary>
    /// Asynchronously adds a new external data source to the management system.
    /// </summary>
    /// <param name="addRequestDto">The request data transfer object containing the information needed to add a new external data source.</param>
    /// <param name="ct">A cancellation token that can be used to cancel the operation.</param>
    /// <returns>
    /// A task that represents the asynchronous operation. The task result contains a boolean value indicating
    /// whether the operation was successful.
    /// </returns>
    Task<bool> AddExternalDataSourceAsync(AddExternalDataSourceRequestDto addRequestDto, CancellationToken ct);

    /// <summary>
    /// Asynchronously edits an existing external data source.
    /// </summary>
    /// <param name="editRequestDto">The data transfer object containing the details of the external data source to be edited.</param>
    /// <param name="ct">The cancellation token to observe while waiting for the task to complete.</param>
    /// <returns>
    /// A task that represents the asynchronous operation. The task result contains a boolean value
    /// indicating whether the operation was successful.
    /// </returns>
    Task<bool> EditExternalDataSourceAsync(EditExternalDataSourceRequestDto editRequestDto, CancellationToken ct);

    /// <summary>
    /// Asynchronously removes specified external data sources.
    /// </summary>
    /// <param name="removeExternalDataSourceRequestDtos">A read-only list of data transfer objects containing the identifiers of external data sources to be removed.</param>
    /// <param name="ct">A cancellation token that can be used to cancel the operation.</param>
    /// <returns>A task that represents the asynchronous operation.</returns>
    Task RemoveExternalDataSourcesAsync(IReadOnlyList<RemoveExternalDataSourceRequestDto> removeExternalDataSourceRequestDtos, CancellationToken ct);
}
