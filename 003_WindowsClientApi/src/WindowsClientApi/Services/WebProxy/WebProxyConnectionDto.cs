/*
 * Names one proxy connection by its server, endpoint and connection Guids; WebProxyRequestDto
 * builds on it.
 */
using System;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.WebProxy;

[Dto]
public class WebProxyConnectionDto : Dto
{
    public WebProxyConnectionDto()
    {
    }
    
    /// <summary>
    /// When connectionId is omitted, it takes default(Guid).
    /// </summary>
    public WebProxyConnectionDto(Guid serverId, Guid endpointId, Guid connectionId = default) :
        base(serverId)
    {
        EndpointId = endpointId;
        ConnectionId = connectionId;
    }

    [JsonInclude]
    public Guid EndpointId { get; set; }
   
    [JsonInclude]
    public Guid ConnectionId { get; set; }

}
