// Stand-in for Axis.MediaStreaming's live-stream plumbing (the maker's media library, not available): the filter
// thread and the frame filters that the camera pipeline is built from.
namespace Axis.MediaStreaming
{
    public class ClockDriftSettings
    {
        public ClockDriftSettings(TimeSpan tolerance)
        {
            Tolerance = tolerance;
        }

        /// <summary>How far a camera's clock may drift from this machine's before frame times are corrected.</summary>
        public TimeSpan Tolerance { get; }
    }

    /// <summary>A named thread that pumps the bytes its Input reads to its Output until it is stopped.</summary>
    public class ByteFilterThread : IFilterThread
    {
        public ByteFilterThread(ThreadPriority priority, int bufferSize)
        {
        }

        public string? ThreadName { get; set; }

        public ISourceFilter? Source { get; set; }

        public IByteReadFilter? Input { get; set; }

        public IWriteFilter<ByteArraySpan>? Output { get; set; }

        public void Start() => throw new NotImplementedException();

        public void Stop() => throw new NotImplementedException();
    }

    /// <summary>Passes a stream on only while its media types are the expected video and audio encodings.</summary>
    public class MediaFormatVerifier : IWriteFilter<MediaFrame>
    {
        public MediaFormatVerifier(VideoEncoding videoEncoding, IEnumerable<AudioEncoding> acceptedAudioEncodings)
        {
        }

        public IWriteFilter<MediaFrame>? Output { get; set; }

        public void Start() => throw new NotImplementedException();

        public void Stop() => throw new NotImplementedException();

        public void Write(MediaFrame mediaItem) => throw new NotImplementedException();

        public FilterInfo GetFilterInfo() => throw new NotImplementedException();
    }

    /// <summary>Drops video frames until the first video sync point.</summary>
    public class InitialVideoSyncPointFilter : IWriteFilter<MediaFrame>
    {
        public IWriteFilter<MediaFrame>? Output { get; set; }

        public void Start() => throw new NotImplementedException();

        public void Stop() => throw new NotImplementedException();

        public void Write(MediaFrame mediaItem) => throw new NotImplementedException();

        public FilterInfo GetFilterInfo() => throw new NotImplementedException();
    }

    /// <summary>Fails a stream whose video goes too many frames without a sync point.</summary>
    public class NonSyncPointLimiter : IWriteFilter<MediaFrame>
    {
        public NonSyncPointLimiter(int maxNonSyncPointFrames)
        {
        }

        public IWriteFilter<MediaFrame>? Output { get; set; }

        public void Start() => throw new NotImplementedException();

        public void Stop() => throw new NotImplementedException();

        public void Write(MediaFrame mediaItem) => throw new NotImplementedException();

        public FilterInfo GetFilterInfo() => throw new NotImplementedException();
    }
}

namespace Axis.MediaStreaming.HttpMjpegClient
{
    using System.Net;

    public class MjpegCameraConnectorParameters
    {
        public MjpegCameraConnectorParameters(
            Uri uri,
            NetworkCredential credential,
            TimeSpan connectTimeout,
            TimeSpan keepConnectionTimeout,
            string userAgentName,
            bool allowBasicAuthentication,
            string? interfaceId)
        {
        }
    }

    /// <summary>Reads a camera's MJPEG stream over HTTP.</summary>
    public class MjpegCameraConnector : ISourceFilter, IByteReadFilter
    {
        public MjpegCameraConnector(MjpegCameraConnectorParameters parameters)
        {
        }

        public void Start() => throw new NotImplementedException();

        public void EndStreaming() => throw new NotImplementedException();

        public void AbortStreaming() => throw new NotImplementedException();

        public byte[] Read() => throw new NotImplementedException();
    }

    /// <summary>Splits a multipart/x-mixed-replace byte stream into its parts.</summary>
    public class MjpegMultipartParser : IWriteFilter<ByteArraySpan>
    {
        public IWriteFilter<ByteArraySpan>? Output { get; set; }

        public void Start() => throw new NotImplementedException();

        public void Stop() => throw new NotImplementedException();

        public void Write(ByteArraySpan mediaItem) => throw new NotImplementedException();

        public FilterInfo GetFilterInfo() => throw new NotImplementedException();
    }

    /// <summary>Turns each JPEG picture into a video frame, after a media-type frame for the stream.</summary>
    public class JpegFrameParser : IWriteFilter<ByteArraySpan>
    {
        public JpegFrameParser(TimeSpan keepConnectionTimeout, TimeSpan clockDriftTolerance)
        {
        }

        public IWriteFilter<MediaFrame>? Output { get; set; }

        public void Start() => throw new NotImplementedException();

        public void Stop() => throw new NotImplementedException();

        public void Write(ByteArraySpan mediaItem) => throw new NotImplementedException();

        public FilterInfo GetFilterInfo() => throw new NotImplementedException();
    }
}
