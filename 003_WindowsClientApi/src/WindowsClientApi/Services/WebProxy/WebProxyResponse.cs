/*
 * Result of a proxied web request: the raw response bytes and whether the request was sent.
 */
using System.Text.Json.Serialization;
using Axis.Core.Contracts;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.WebProxy;

[Dto]
public class WebProxyResponse : Dto
{
    public WebProxyResponse(byte[] data, bool requestSent)
    {
        // Requires data to be null whenever requestSent is true: (null, true) and (bytes, false)
        // pass, while (bytes, true) fails the check; the parameterless constructor and the setters
        // skip it.
        Parameter.Requires((!requestSent || data == null),$"Invalid WebProxyResponse parameters. Data count: {data?.Length} requestSent: {requestSent}");
        
        Data = data;
        RequestSent = requestSent;
    }
    
    public WebProxyResponse(byte[] data) : this(data, false)
    {
    }
    
    public WebProxyResponse()
    {
    }

    [JsonInclude]
    public byte[] Data { get; set; }
    
    [JsonInclude]
    public bool RequestSent { get; set; }
}
