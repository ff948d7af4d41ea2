/*
 * ApiException subtype with the same two constructors and no added state.
 */
namespace WindowsClientApi.CommonExceptions;

public class CommunicationException : ApiException
{
    public CommunicationException()
    {
    }

    public CommunicationException(string message) : base(message)
    {
    }
}
