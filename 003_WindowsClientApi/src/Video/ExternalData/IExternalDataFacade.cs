using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;

namespace WindowsClientApi.Video.ExternalData
{

    /// <summary>
    /// SearchExternalDataAsync and FetchImagesAsync return a plain Task. Every result arrives
    /// through remotePartialResult, and task completion only marks the end of the operation. The
    /// count, column and search operations all take the same ExternalDataSearchCriteriaDto list, so
    /// one criteria set can drive all three. Changing the Namespace string breaks clients built
    /// against this contract.
    /// </summary>
    [ServiceContract(Namespace = "http://www.vms-contracts.example/Axis.Services.Video.ExternalData/18_1")]
    public interface IExternalDataFacade
    {
        /// <summary>
        /// Gets the count of external data. 
        ///
        /// </summary>
        /// <param name="externalDataSearchCriteriaDtos">A list of dtos containing Id of data source and the search criterias to query for.</param>
        /// <param name="ct">The cancellation token.</param>
        /// <returns>A list of results for count of external data.</returns> 
        Task<IReadOnlyList<ExternalDataCountResultDto>> GetExternalDataCountAsync(IReadOnlyList<ExternalDataSearchCriteriaDto> externalDataSearchCriteriaDtos, CancellationToken ct);

        /// <summary>
        /// Gets the unique columns of external data. 
        ///
        /// </summary>
        /// <param name="externalDataSearchCriteriaDtos">A list of dtos containing Id of data source and the search criterias to query for.</param>
        /// <param name="ct">The cancellation token.</param>
        /// <returns>A list of results for unique columns of external data.</returns> 
        Task<IReadOnlyList<ExternalDataColumnsResultDto>> GetExternalDataColumnsAsync(IReadOnlyList<ExternalDataSearchCriteriaDto> externalDataSearchCriteriaDtos, CancellationToken ct);

        /// <summary>
        /// Searches for external data from the system. 
        /// </summary>
        /// <param name="externalDataSearchCriteriaDtos">A list of dtos containing Id of data source and the search criterias to query for.</param>
        /// <param name="remotePartialResult">The callback for search result updates.</param>
        /// <param name="ct">The cancellation token.</param>
        /// <returns>A list of results for external data.</returns> 
        Task SearchExternalDataAsync(IReadOnlyList<ExternalDataSearchCriteriaDto> externalDataSearchCriteriaDtos, IRemoteResults<ExternalDataSearchResultDto> remotePartialResult, CancellationToken ct);

        /// <summary>
        /// Fetches images for the supplied external data item.
        /// </summary>
        /// <param name="imageFetchRequestDtos">A list of dtos containing details about external data</param>
        /// <param name="remotePartialResult">The callback for fetching image results.</param>
        /// <param name="ct">The cancellation token.</param>
        /// <returns>A list of external data image</returns> 
        Task FetchImagesAsync(IReadOnlyList<ImageFetchRequestDto> imageFetchRequestDtos, IRemoteResults<ImageFetchResponseDto> remotePartialResult, CancellationToken ct);
    }
}
