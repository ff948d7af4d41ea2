/*
 * Enumerates HTTP methods GET, POST and PUT, with Undefined as the zero default.
 */
namespace WindowsClientApi.Services.RuleHandling.Actions
{
    public enum HttpMethodType
    {
        Undefined,
        Get,
        Post,
        Put
    }
}
