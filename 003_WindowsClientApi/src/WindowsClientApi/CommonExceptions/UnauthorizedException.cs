/*
 * ApiException subtype with the same two constructors and no added state.
 */
namespace WindowsClientApi.CommonExceptions;

public class UnauthorizedException : ApiException
{
    public UnauthorizedException()
    {
    }

    public UnauthorizedException(string message) : base(message)
    {
    }
}
