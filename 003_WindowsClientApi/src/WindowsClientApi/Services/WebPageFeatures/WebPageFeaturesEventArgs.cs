/*
 * Abstract base of the web page feature server events, carrying the affected pages as a
 * WebPageIdDto array; the changed and removed events differ only in type.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.Services.WebPages.Dtos;

namespace WindowsClientApi.Services.WebPageFeatures;

[Dto(DtoTypeUsage.Composition)]
public abstract class WebPageFeaturesEventArgs : ServerEventArgs
{
    protected WebPageFeaturesEventArgs()
    {
    }

    protected WebPageFeaturesEventArgs(WebPageIdDto[] webPageIdDtos)
    {
        WebPageIdDtos = webPageIdDtos;
    }
    
    [JsonInclude]
    public WebPageIdDto[] WebPageIdDtos { get; set; }
}
