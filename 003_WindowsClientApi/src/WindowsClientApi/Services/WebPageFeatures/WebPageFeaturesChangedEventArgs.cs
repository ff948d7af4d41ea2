/*
 * Server event listing, by id, the web pages whose features changed; all of its data lives in the
 * base WebPageIdDtos array.
 */
using WindowsClientApi.Common;
using WindowsClientApi.Services.WebPages.Dtos;

namespace WindowsClientApi.Services.WebPageFeatures;

[Dto]
public class WebPageFeaturesChangedEventArgs : WebPageFeaturesEventArgs
{
    public WebPageFeaturesChangedEventArgs(WebPageIdDto[] webPageIdDtos) : base(webPageIdDtos)
    {
    }
    
    public WebPageFeaturesChangedEventArgs()
    {
    }
}
