/*
 * Server event naming, by WebPageIdDto, the pages whose features were removed; it adds nothing to
 * the base array of page ids.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.Services.WebPages.Dtos;

namespace WindowsClientApi.Services.WebPageFeatures;

[Dto]
public class WebPageFeaturesRemovedEventArgs : WebPageFeaturesEventArgs
{
    public WebPageFeaturesRemovedEventArgs(WebPageIdDto[] webPageIdDtos) : base(webPageIdDtos)
    {
    }

    public WebPageFeaturesRemovedEventArgs()
    {
    }
}
