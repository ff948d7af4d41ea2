/*
 * ApiException subtype with the same two constructors and no added state.
 */
namespace WindowsClientApi.CommonExceptions;

public class ConcurrencyException : ApiException
{
    public ConcurrencyException()
    {
    }

    public ConcurrencyException(string message) : base(message)
    {
    }
}
