// Stand-in for Axis.MediaStreaming's media exceptions (the maker's media library, not available): MediaException is
// the base of every error a stream reports; each kind below is its own type so that alarms can map it.
namespace Axis.MediaStreaming
{
    public class MediaException : Exception
    {
        public MediaException(string message)
            : base(message)
        {
        }

        public MediaException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}

namespace Axis.MediaStreaming.MediaExceptions
{
    public class GeneralMediaException : MediaException
    {
        public GeneralMediaException(string message) : base(message) { }

        public GeneralMediaException(string message, Exception innerException) : base(message, innerException) { }
    }

    public class WriteMediaException : MediaException
    {
        public WriteMediaException(string message) : base(message) { }

        public WriteMediaException(string message, Exception innerException) : base(message, innerException) { }
    }

    public class ParseMediaException : MediaException
    {
        public ParseMediaException(string message) : base(message) { }

        public ParseMediaException(string message, Exception innerException) : base(message, innerException) { }
    }

    public class ReadMediaException : MediaException
    {
        public ReadMediaException(string message) : base(message) { }

        public ReadMediaException(string message, Exception innerException) : base(message, innerException) { }
    }

    public class NetworkMediaException : MediaException
    {
        public NetworkMediaException(string message) : base(message) { }

        public NetworkMediaException(string message, Exception innerException) : base(message, innerException) { }
    }

    public class TimeMediaException : MediaException
    {
        public TimeMediaException(string message) : base(message) { }

        public TimeMediaException(string message, Exception innerException) : base(message, innerException) { }
    }

    public class UnsupportedVersionMediaException : MediaException
    {
        public UnsupportedVersionMediaException(string message) : base(message) { }

        public UnsupportedVersionMediaException(string message, Exception innerException) : base(message, innerException) { }
    }

    public class UnauthorizedAccessMediaException : MediaException
    {
        public UnauthorizedAccessMediaException(string message) : base(message) { }

        public UnauthorizedAccessMediaException(string message, Exception innerException) : base(message, innerException) { }
    }

    public class CodeErrorMediaException : MediaException
    {
        public CodeErrorMediaException(string message) : base(message) { }

        public CodeErrorMediaException(string message, Exception innerException) : base(message, innerException) { }
    }

    public class ByteSerializationMediaException : MediaException
    {
        public ByteSerializationMediaException(string message) : base(message) { }

        public ByteSerializationMediaException(string message, Exception innerException) : base(message, innerException) { }
    }

    public class AsfWriteMediaException : MediaException
    {
        public AsfWriteMediaException(string message) : base(message) { }

        public AsfWriteMediaException(string message, Exception innerException) : base(message, innerException) { }
    }

    public class HttpMediaException : MediaException
    {
        public HttpMediaException(string message) : base(message) { }

        public HttpMediaException(string message, Exception innerException) : base(message, innerException) { }
    }

    public class AuthenticationMediaException : MediaException
    {
        public AuthenticationMediaException(string message) : base(message) { }

        public AuthenticationMediaException(string message, Exception innerException) : base(message, innerException) { }
    }

    public class ContactMediaException : MediaException
    {
        public ContactMediaException(string message) : base(message) { }

        public ContactMediaException(string message, Exception innerException) : base(message, innerException) { }
    }

    public class EbmlSerializationMediaException : MediaException
    {
        public EbmlSerializationMediaException(string message) : base(message) { }

        public EbmlSerializationMediaException(string message, Exception innerException) : base(message, innerException) { }
    }

    public class EndOfMediaException : MediaException
    {
        public EndOfMediaException(string message) : base(message) { }

        public EndOfMediaException(string message, Exception innerException) : base(message, innerException) { }
    }

    public class InterleaverQueueExceededMediaException : MediaException
    {
        public InterleaverQueueExceededMediaException(string message) : base(message) { }

        public InterleaverQueueExceededMediaException(string message, Exception innerException) : base(message, innerException) { }
    }

    public class MissingDataMediaException : MediaException
    {
        public MissingDataMediaException(string message) : base(message) { }

        public MissingDataMediaException(string message, Exception innerException) : base(message, innerException) { }
    }

    public class RtpMediaException : MediaException
    {
        public RtpMediaException(string message) : base(message) { }

        public RtpMediaException(string message, Exception innerException) : base(message, innerException) { }
    }

    public class RtspMediaException : MediaException
    {
        public RtspMediaException(string message) : base(message) { }

        public RtspMediaException(string message, Exception innerException) : base(message, innerException) { }
    }

    public class SdpMediaException : MediaException
    {
        public SdpMediaException(string message) : base(message) { }

        public SdpMediaException(string message, Exception innerException) : base(message, innerException) { }
    }

    public class ServerMediaException : MediaException
    {
        public ServerMediaException(string message) : base(message) { }

        public ServerMediaException(string message, Exception innerException) : base(message, innerException) { }
    }

    public class UnsupportedVideoCodecMediaException : MediaException
    {
        public UnsupportedVideoCodecMediaException(string message) : base(message) { }

        public UnsupportedVideoCodecMediaException(string message, Exception innerException) : base(message, innerException) { }
    }

    public class UnsupportedAudioCodecMediaException : MediaException
    {
        public UnsupportedAudioCodecMediaException(string message) : base(message) { }

        public UnsupportedAudioCodecMediaException(string message, Exception innerException) : base(message, innerException) { }
    }

    public class ClientApiMediaException : MediaException
    {
        public ClientApiMediaException(string message) : base(message) { }

        public ClientApiMediaException(string message, Exception innerException) : base(message, innerException) { }
    }

    public class FfmpegMediaException : MediaException
    {
        public FfmpegMediaException(string message) : base(message) { }

        public FfmpegMediaException(string message, Exception innerException) : base(message, innerException) { }
    }

}
