/*
 * Exception with no message or inner exception, so its type alone tells the caller what went
 * wrong.
 */
namespace WindowsClientApi.Services.InstallationVerifier
{
    public class UnsupportedPlatformException : Exception
    {
        public UnsupportedPlatformException()
        {
        }
    }
}
