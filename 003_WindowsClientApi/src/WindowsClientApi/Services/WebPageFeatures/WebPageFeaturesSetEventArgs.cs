/*
 * Serializable event data that adds no members of its own, only handing one web page id to the
 * base as a one-element array.
 */
using System.Runtime.Serialization;
using WindowsClientApi.Services.WebPages.Dtos;

namespace WindowsClientApi.Services.WebPageFeatures;

[DataContract]
public class WebPageFeaturesSetEventArgs : WebPageFeaturesEventArgs
{
    public WebPageFeaturesSetEventArgs(WebPageIdDto webPageIdDto) : base(new[] { webPageIdDto })
    {
    }
    
}
