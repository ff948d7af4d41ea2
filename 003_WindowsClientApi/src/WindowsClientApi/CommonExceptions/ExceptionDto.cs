/*
 * Immutable pair of an exception type name and a message, both set only in the constructor.
 */
namespace WindowsClientApi.CommonExceptions;

public class ExceptionDto
{
    public ExceptionDto(string type, string message)
    {
        Type = type;
        Message = message;
    }

    public string Type { get; }

    public string Message { get; }
}
