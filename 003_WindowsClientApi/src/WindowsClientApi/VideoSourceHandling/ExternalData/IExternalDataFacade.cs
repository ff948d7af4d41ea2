using Axis.Core;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;
using WindowsClientApi.Streaming.MediaStreaming;
using WindowsClientApi.VideoSourceHandling.ExternalData.SearchOptions.Dtos;

namespace WindowsClientApi.VideoSourceHandling.ExternalData;

/// <summary>
/// Provides functions for retrieving metadata from the external data service.
/// </summary>
[Facade]
public interface IExternalDataFacade
{
    /// <summary>
    /// Asynchronously retrieves the count of external data items that match the specified criteria.
    /// </summary>
    /// <param name="externalDataSearchCriteriaDtos">The criteria to search for external data.</param>
    /// <param name="ct">Cancellation token</param>
    /// <returns>A task that represents the asynchronous operation. The task result contains a list of <see cref="ExternalDataCountResultDto" />.</returns>
    Task<IReadOnlyList<ExternalDataCountResultDto>> GetExternalDataCountAsync(IReadOnlyList<ExternalDataSearchCriteriaDto> externalDataSearchCriteriaDtos, CancellationToken ct);

    /// <summary>
    /// Asynchronously retrieves the external data for the specified columns.
    /// </summary>
    /// <param name="externalDataSearchCriteriaDtos">The search criteria for external data.</param>
    /// <param name="ct">Cancellation token</param>
    /// <returns>A task that represents the asynchronous operation. The task result contains a list of <see cref="ExternalDataColumnsResultDto" />.</returns>
    Task<IReadOnlyList<ExternalDataColumnsResultDto>> GetExternalDataColumnsAsync(IReadOnlyList<ExternalDataSearchCriteriaDto> externalDataSearchCriteriaDtos, CancellationToken ct);

    /// <summary>
    /// Searches for external data based on the given external data search criteria.
    /// </summary>
    /// <param name="externalDataSearchCriteriaDtos">List of external data search criteria.</param>
    /// <param name="remotePartialResult">Callback interface</param>
    /// <param name="ct">Cancellation token</param>
    Task SearchExternalDataAsync(IReadOnlyList<ExternalDataSearchCriteriaDto> externalDataSearchCriteriaDtos, IResults<ExternalDataSearchResultDto> remotePartialResult, CancellationToken ct);

    /// <summary>
    /// Fetches external data images
    /// This is typically called in a loop until all images are fetched or user selected desired image
    /// </summary>
    /// <param name="imageFetchRequestDtos">Collection of <see cref="ImageFetchRequestDto"/></param>
    /// <param name="remotePartialResult">Callback interface</param>
    /// <param name="ct">Cancellation token</param>
    Task FetchImagesAsync(IReadOnlyList<ImageFetchRequestDto> imageFetchRequestDtos, IResults<ImageFetchResponseDto> remotePartialResult, CancellationToken ct);

    /// <summary>
    /// Fetches external data images
    /// This is typically called in a loop until all images are fetched or user selected desired image
    /// </summary>
    /// <param name="imageFetchRequestDtos">Collection of <see cref="ImageFetchRequestDto"/></param>
    /// <param name="ct">Cancellation token</param>
    /// <returns>A task that represents the asynchronous operation. The task result contains a list of <see cref="ImageFetchResponseDto"/>.</returns>
    Task<IReadOnlyList<ImageFetchResponseDto>> FetchImagesForReportsAsync(IReadOnlyList<ImageFetchRequestDto> imageFetchRequestDtos, CancellationToken ct);
}
/// <summary>
/// Reading is per server, but writing takes only the settings object, with no ServerIdDto. Whatever
/// server a write targets must therefore be carried by ExternalDataSettingsDto.
/// </summary>
[Facade]
public interface IExternalDataSettingsFacade
{
    /// <summary>
    /// Replaces the settings with the passed object, so load them with GetExternalDataSettingsAsync
    /// first and change only the needed fields.
    /// </summary>
    Task SetExternalDataSettingsAsync(ExternalDataSettingsDto externalDataSettingsDto, CancellationToken ct);
    /// <summary>
    /// Returns the settings for one server; use the result as the starting point for
    /// SetExternalDataSettingsAsync.
    /// </summary>
    Task<ExternalDataSettingsDto> GetExternalDataSettingsAsync(ServerIdDto serverId, CancellationToken ct);
}
