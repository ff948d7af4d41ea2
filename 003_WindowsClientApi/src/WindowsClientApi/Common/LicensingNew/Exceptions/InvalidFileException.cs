/*
 * Exception whose only content is the description, passed through as its message.
 */
namespace WindowsClientApi.Common.LicensingNew.Exceptions;

public class InvalidFileException : Exception
{
    public InvalidFileException(string description) : base(description)
    {
    }
}
