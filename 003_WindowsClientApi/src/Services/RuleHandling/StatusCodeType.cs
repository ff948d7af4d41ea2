/*
 * Enumerates status codes: success, or a protocol, connection, authentication or unknown error.
 */
namespace WindowsClientApi.Services.RuleHandling
{
    public enum StatusCodeType
    {
        Success,
        ProtocolError,
        ConnectionFailure,
        AuthenticationError,
        UnknownError
    }
}
