/*
 * Rule action that sends an HTTP request to Url. It holds optional authentication settings, a user
 * name and password, the request method, a body and a content type, and a flag that allows
 * multiple triggering.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.RuleHandling.Actions;

[Dto]
public class HttpNotificationActionDto : ActionDto
{
    public HttpNotificationActionDto(int? id, int? version)
        : base(id, version, ActionType.HttpNotification)
    {
        // Only this constructor defaults the method to Get. The parameterless constructor leaves
        // MethodType at the enum's zero value, and JSON is expected to set it.
        MethodType = HttpMethodType.Get;
    }

    public HttpNotificationActionDto()
    {
    }

    [JsonInclude]
    public string Url { get; set; }

    [JsonInclude]
    public bool IsAuthenticationRequired { get; set; }

    [JsonInclude]
    public HttpAuthenticationMethodDto AuthenticationMethod { get; set; }

    [JsonInclude]
    public string UserName { get; set; }

    [JsonInclude]
    public string Password { get; set; }

    /// <summary>
    /// This flag is stored apart from Password, so the two can disagree.
    /// </summary>
    [JsonInclude]
    public bool HasPasswordSet { get; set; }

    [JsonInclude]
    public HttpMethodType MethodType { get; set; }

    [JsonInclude]
    public string Body { get; set; }

    [JsonInclude]
    public string ContentType { get; set; }

    [JsonInclude]
    public bool IsMultiTriggeringEnabled { get; set; }
}
