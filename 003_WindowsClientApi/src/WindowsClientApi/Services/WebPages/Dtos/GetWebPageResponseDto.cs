/*
 * Describes one web page returned by the server: an integer WebPageIdDto and a Guid WebPageKeyDto
 * both identify it, alongside its name, address, help topic, tooltip, group, production status,
 * SVG icon and presentation place.
 */
using System;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.WebPages.Dtos;

[Dto]
public class GetWebPageResponseDto : Dto
{
    /// <summary>
    /// Sets every property from its argument without checks; unlike the request DTO, it does not
    /// pass a server id to the base constructor.
    /// </summary>
    public GetWebPageResponseDto(string componentId, WebPageIdDto webPageId, string webPageName, WebPageKeyDto webPageKey, Uri webPageUri, string helpTopicId, string toolTip, string group, ProductionStatus productionStatus, SvgIconDto icon, PresentationPlace presentationPlace)
    {
        ComponentId = componentId;
        WebPageId = webPageId;
        WebPageName = webPageName;
        WebPageKey = webPageKey;
        WebPageUri = webPageUri;
        HelpTopicId = helpTopicId;
        ToolTip = toolTip;
        Group = group;
        ProductionStatus = productionStatus;
        Icon = icon;
        PresentationPlace = presentationPlace;
    }
    
    public GetWebPageResponseDto()
    {
    }
    
    [JsonInclude]
    public string ComponentId { get; set; }
    
    [JsonInclude]
    public WebPageIdDto WebPageId { get; set; }
    
    [JsonInclude]
    public string WebPageName { get; set; }
    
    [JsonInclude]
    public WebPageKeyDto WebPageKey { get; set; }
    
    /// <summary>
    /// System.Text.Json serializes this Uri in its string form.
    /// </summary>
    [JsonInclude]
    public Uri WebPageUri { get; set; }
    
    [JsonInclude]
    public string HelpTopicId { get; set; }
    
    [JsonInclude]
    public string ToolTip { get; set; }
    
    [JsonInclude]
    public string Group { get; set; }
    
    [JsonInclude]
    public ProductionStatus ProductionStatus { get; set; }
    
    [JsonInclude]
    public SvgIconDto Icon { get; set; }
    
    [JsonInclude]
    public PresentationPlace PresentationPlace { get; set; }
}
