/*
 * Wraps an integer web page id; the two-argument constructor also passes a server id to the Dto
 * base, while the one-argument form does not.
 */
using System;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.WebPages.Dtos;

[Dto]
public class WebPageIdDto : Dto
{
    public WebPageIdDto(int webPageId)
    {
        WebPageId = webPageId;
    }

    public WebPageIdDto(Guid serverId, int webPageId) : base(serverId)
    {
        WebPageId = webPageId;
    }

    public WebPageIdDto()
    {
    }
    
    [JsonInclude]
    public int WebPageId { get; set; }
}
