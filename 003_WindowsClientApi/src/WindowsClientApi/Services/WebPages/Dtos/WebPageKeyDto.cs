/*
 * Wraps a Guid web page key, with or without a server id handed to the Dto base, in the same shape
 * as WebPageIdDto.
 */
using System;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.WebPages.Dtos;

[Dto]
public class WebPageKeyDto : Dto
{
    public WebPageKeyDto(Guid webPageKey)
    {
        WebPageKey = webPageKey;
    }

    public WebPageKeyDto(Guid serverId, Guid webPageKey) : base(serverId)
    {
        WebPageKey = webPageKey;
    }
    
    public WebPageKeyDto()
    {
    }
    
    [JsonInclude]
    public Guid WebPageKey { get; set; }
}
