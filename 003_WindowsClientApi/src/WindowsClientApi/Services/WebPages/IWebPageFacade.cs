using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Axis.Core;
using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;
using WindowsClientApi.Services.WebPages.Dtos;

namespace WindowsClientApi.Services.WebPages;

/// <summary>
/// The change callbacks carry only WebPageIdDto lists, so page details have to be fetched again,
/// for example with TryGetWebPageAsync. TryGetWebPageAsync takes no cancellation token. For the
/// Unified UI Client, subscribing has an effect only after GetWebPagesAsync has loaded pages into
/// the cache.
/// </summary>
[Facade]
public interface IWebPageFacade
{
    /// <summary>
    /// Gets all web pages for given management/archiving server
    /// </summary>
    /// <param name="serverId"></param>
    /// <param name="languageCode"></param>
    /// <param name="ct"></param>
    /// <returns>All GetWebPageResponseDto items</returns>
    Task<IReadOnlyList<GetWebPageResponseDto>> GetWebPagesAsync(ServerIdDto serverId, string languageCode, CancellationToken ct);

    /// <summary>
    /// Gets specified web page with all web page features.
    /// It will also check, if all devices, video channels defined in web page exists - if at least one does, method will return check to true
    /// </summary>
    /// <param name="webPageId"></param>
    /// <param name="languageCode"></param>
    /// <returns>GetWebPageResponseDto</returns>
    Task<GetWebPageResponseDto> TryGetWebPageAsync(WebPageIdDto webPageId, string languageCode);

    /// <summary>
    /// Subscribes to web page changes (added, updated and/or removed web pages if management/archiving server is already connected)
    /// For Unified UI Client - a call will be executed only if we already have web pages data loaded in cache. If no GetWebPagesAsync call was made on client, SubscribeToWebPageChangesAsync will not
    /// subscribe to web pages data point
    /// </summary>
    /// <param name="serverId"></param>
    /// <param name="webPageAdded"></param>
    /// <param name="webPageUpdated"></param>
    /// <param name="webPageRemoved"></param>
    /// <param name="ct"></param>
    /// <returns></returns>
    Task SubscribeToWebPageChangesAsync(ServerIdDto serverId, IResults<IReadOnlyList<WebPageIdDto>> webPageAdded, IResults<IReadOnlyList<WebPageIdDto>> webPageUpdated, IResults<IReadOnlyList<WebPageIdDto>> webPageRemoved, CancellationToken ct);
}
