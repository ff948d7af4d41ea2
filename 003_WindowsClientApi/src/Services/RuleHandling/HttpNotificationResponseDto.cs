/*
 * Carries the result of an HTTP notification: a StatusCodeType status and the response text as a
 * string, both set by the constructor or by JSON.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.RuleHandling;

[Dto]
public class HttpNotificationResponseDto
{
    public HttpNotificationResponseDto(StatusCodeType statusCode, string response)
    {
        StatusCode = statusCode;
        Response = response;
    }
    public HttpNotificationResponseDto()
    {
    }

    [JsonInclude]
    public StatusCodeType StatusCode { get; set; }
	[JsonInclude]
    public string Response { get; set; }
}
