// Stand-in for Axis.MediaStreaming's RTSP client configuration (the maker's media library, not available): the
// settings a camera stream over RTSP tunnelled in HTTP is started with.
using System.Net;
using System.Net.Security;

namespace Axis.MediaStreaming.TimeMapping
{
    /// <summary>Tells that the mapping from the stream's media time to wall-clock time changed.</summary>
    public delegate void MediaTimeMappingUpdated(DateTime mediaTime, DateTime wallClockTime);
}

namespace Axis.MediaStreaming.Protocols.Rtsp
{
    public static class RtspParameter
    {
        public const string FailoverRecordingParameterName = "failoverrecording";
    }
}

namespace Axis.MediaStreaming.RtspClient
{
    using Axis.MediaStreaming.RtspClient.HttpConnection;
    using Axis.MediaStreaming.TimeMapping;

    public class RtspClientSessionParameters
    {
        public RtspClientSessionParameters(
            Uri resourceUri,
            string userAgentName,
            List<string>? parametersToGet,
            bool sendVendorParameters,
            string? trustLevel,
            bool allowBasicAuthentication,
            DateTime? whenToStartPlayback,
            MediaTimeMappingUpdated? mediaTimeMappingUpdated)
        {
            ResourceUri = resourceUri;
            WhenToStartPlayback = whenToStartPlayback;
        }

        public Uri ResourceUri { get; }

        public DateTime? WhenToStartPlayback { get; }
    }

    public class HttpRtspClientConfiguration
    {
        public HttpRtspClientConfiguration(
            RtspClientSessionParameters sessionParameters,
            HttpConnectionConfiguration httpConnectionConfiguration,
            ClockDriftSettings clockDriftSettings,
            int maxRtpSequenceNumberGap,
            object? transportOptions,
            StreamParameterReceivedAction? streamParameterReceived,
            bool useMulticast,
            object? decoderOptions,
            DirectShowMediaSubtype pcmSubtype,
            DirectShowMediaSubtype g711Subtype)
        {
            SessionParameters = sessionParameters;
            HttpConnectionConfiguration = httpConnectionConfiguration;
        }

        public RtspClientSessionParameters SessionParameters { get; }

        public HttpConnectionConfiguration HttpConnectionConfiguration { get; }
    }
}

namespace Axis.MediaStreaming.RtspClient.HttpConnection
{
    using Axis.MediaStreaming.RtspClient;

    /// <summary>Receives a stream parameter that the client asked the server for.</summary>
    public delegate void StreamParameterReceivedAction(string name, string value);

    public class HttpConnectionConfiguration
    {
        public HttpConnectionConfiguration(
            Uri uri,
            NetworkCredential credential,
            TimeSpan connectTimeout,
            TimeSpan keepConnectionTimeout,
            string userAgentName,
            bool allowBasicAuthentication,
            RemoteCertificateValidationCallback? remoteCertificateValidationCallback,
            string? interfaceId,
            string? proxyAddress)
        {
            Uri = uri;
            Credential = credential;
            ConnectTimeout = connectTimeout;
            KeepConnectionTimeout = keepConnectionTimeout;
            UserAgentName = userAgentName;
            AllowBasicAuthentication = allowBasicAuthentication;
            ProxyAddress = proxyAddress;
        }

        public Uri Uri { get; }

        public NetworkCredential Credential { get; }

        public TimeSpan ConnectTimeout { get; }

        public TimeSpan KeepConnectionTimeout { get; }

        public string UserAgentName { get; }

        public bool AllowBasicAuthentication { get; }

        public string? ProxyAddress { get; }
    }

    /// <summary>Sets up the RTSP-over-HTTP client that feeds a filter thread.</summary>
    public interface IHttpRtspClientInitializerService
    {
        void InitializeHttpRtspClient(ByteFilterThread filterThread, IWriteFilter<MediaFrame> output, HttpRtspClientConfiguration configuration);
    }
}
