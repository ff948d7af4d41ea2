/*
 * A proxied web request: the connection ids from the base plus device id, discovery id, target
 * Uri, component id and the raw request bytes.
 */
using System;
using System.Text.Json.Serialization;
using Axis.Core;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.WebProxy;

[Dto]
public class WebProxyRequestDto : WebProxyConnectionDto
{
    public WebProxyRequestDto()
    {
    }

    /// <summary>
    /// RequestBytes is not a constructor argument, so it must be set afterwards, as With does with
    /// an object initializer.
    /// </summary>
    public WebProxyRequestDto(Guid serverId, Guid endpointId, Guid connectionId, int? deviceId, string discoveryId, Uri uri,string componentId) : base(serverId,
        endpointId, connectionId)
    {
        DeviceId = deviceId;
        DiscoveryId = discoveryId;
        Uri = uri;
        ComponentId = componentId;
    }
  

    [JsonInclude]
    public int? DeviceId { get; set; }
    

    [JsonInclude]
    public string DiscoveryId { get; set; }

    [JsonInclude]
    public Uri Uri { get; set; }
    
    [JsonInclude]
    public string ComponentId { get; set; }

    [JsonInclude]
    public byte[] RequestBytes { get; set; }

    /// <summary>
    /// Returns a new request that keeps this one's server, endpoint and connection ids; the other
    /// fields come from each With argument's Or with the current value.
    /// </summary>
    public WebProxyRequestDto With(With<int?> deviceId = default, With<string> discoveryId = default, With<Uri> uri = default, With<string> componentId = default, With<byte[]> requestBytes = default, With<IResults<byte[]>> resultCallback = default)
    {
        return new WebProxyRequestDto(ServerId, EndpointId, ConnectionId, deviceId.Or(DeviceId),
            discoveryId.Or(DiscoveryId), uri.Or(Uri), componentId.Or(ComponentId)){RequestBytes = requestBytes.Or(RequestBytes)};
    }
}
