/*
 * Serializable event data naming one web page and the id of the feature that changed on it.
 */
using System.Runtime.Serialization;
using WindowsClientApi.Services.WebPages.Dtos;

namespace WindowsClientApi.Services.WebPageFeatures;

[DataContract] 
public class WebPageFeatureUpdatedEventArgs : WebPageFeaturesEventArgs
{
    /// <summary>
    /// The single page id reaches the base as a one-element array.
    /// </summary>
    public WebPageFeatureUpdatedEventArgs(WebPageIdDto webPageIdDto, string webPageFeatureId) : base(new[] { webPageIdDto })
    {
        WebPageFeatureId = webPageFeatureId;
    }
    [DataMember] public string WebPageFeatureId { get; }
}
