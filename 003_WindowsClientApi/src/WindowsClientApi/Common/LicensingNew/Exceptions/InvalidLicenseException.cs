/*
 * Exception whose only content is the description, passed through as its message.
 */
namespace WindowsClientApi.Common.LicensingNew.Exceptions;

public class InvalidLicenseException : Exception
{
    public InvalidLicenseException(string description) : base(description)
    {
    }
}
