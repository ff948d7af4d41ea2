using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;
using WindowsClientApi.Services.WebPageFeatures.Dtos;
using WindowsClientApi.Services.WebPages.Dtos;

namespace WindowsClientApi.Services.WebPageFeatures;

/// <summary>
/// GetWebPageFeaturesAsync pairs each feature list with its web page id, so a caller can group
/// results without a lookup per page. TriggerWebPageFeatureEventAsync takes no cancellation token.
/// Its parameters are passed as string pairs, and the feature is addressed by a string id, not an
/// IdDto.
/// </summary>
[Facade]
public interface IWebPageFeatureFacade
{
    /// <summary>
    /// Gets all web page features and returns them paired with their web page id.
    /// </summary>
    /// <param name="serverId"></param>
    /// <param name="languageCode"></param>
    /// <param name="ct"></param>
    /// <returns></returns>
    Task<IReadOnlyList<(WebPageIdDto webPageId, IReadOnlyList<WebPageFeatureDto> webPageFeatures)>>
        GetWebPageFeaturesAsync(ServerIdDto serverId, string languageCode, CancellationToken ct);

    /// <summary>
    /// Gets web page features for specified webpage.
    /// </summary>
    /// <param name="webPageIdDto"></param>
    /// <param name="languageCode"></param>
    /// <param name="ct"></param>
    /// <returns></returns>
    Task<IReadOnlyList<WebPageFeatureDto>> GetWebPageFeaturesByWebPageIdAsync(WebPageIdDto webPageIdDto,
                                                                              string languageCode,
                                                                              CancellationToken ct);

    /// <summary>
    /// A method used to trigger a webpage event
    /// </summary>
    /// <param name="webPageIdDto"></param>
    /// <param name="selectedWebPageFeatureId">The id of the selected webpage event</param>
    /// <param name="selectedWebPageFeatureParameters">A dictionary with all the input parameters to the event</param>
    /// <returns></returns>
    Task TriggerWebPageFeatureEventAsync(WebPageIdDto webPageIdDto,
                                        string selectedWebPageFeatureId,
                                        IReadOnlyDictionary<string, string>
                                            selectedWebPageFeatureParameters);
}
