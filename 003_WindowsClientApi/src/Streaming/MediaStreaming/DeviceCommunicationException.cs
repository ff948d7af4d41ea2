/*
 * Exception type with the three common constructors. The two-argument form keeps the underlying
 * exception as InnerException.
 */
namespace WindowsClientApi.Streaming.MediaStreaming;

[Serializable]
public class DeviceCommunicationException : Exception
{
    public DeviceCommunicationException()
    {
    }

    public DeviceCommunicationException(string message) : base(message)
    {
    }

    public DeviceCommunicationException(string message, Exception exception) : base(message, exception)
    {
    }
}
