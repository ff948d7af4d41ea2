using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Security;
using System.Threading;
using Axis.Core.Contracts;
using Axis.Core.Logging;
using Axis.MediaStreaming;
using Axis.MediaStreaming.HttpMjpegClient;
using Axis.MediaStreaming.Protocols.Rtsp;
using Axis.MediaStreaming.RtspClient;
using Axis.MediaStreaming.RtspClient.HttpConnection;
using Axis.MediaStreaming.TimeMapping;
using AcsCore.MediaStreaming;

namespace AcsCore.VapixMediaStreaming
{
    /// <summary>
    /// A creator of filter threads suitable for obtaining the video stream from a VAPIX device.
    /// </summary>
    public class VapixFilterThreadCreator : IVapixFilterThreadCreator
    {
        /// <summary>
        /// Service used for initializing the HTTP and RTSP clients.
        /// </summary>
        private readonly IHttpRtspClientInitializerService httpRtspClientInitializerService;

        /// <summary>
        /// The value of the User-Agent header in media requests through VAPIX.
        /// </summary>
        private readonly string userAgentName;

        /// <summary>
        /// The amount of time an HTTP data stream is allowed to remain unresponsive without us cancelling it.
        /// Note that, as we target HTTP streams, this is only used for the initial connection, later data loss
        /// will instead trigger RTSP over HTTP to be tried.
        /// </summary>
        private readonly TimeSpan connectTimeout;

        /// <summary>
        /// The amount of time we will keep a data stream open during which we do not receive any data.
        /// This is used to detect and close dead streams (in this case HTTP M-JPEG streams)
        /// </summary>
        private readonly TimeSpan keepConnectionTimeout;

        /// <summary>
        /// Clock drift related settings used for the clock drift filter.
        /// </summary>
        private readonly ClockDriftSettings clockDriftSettings;

        /// <summary>
        /// The maximum number of frames to buffer before rejecting a write.
        /// </summary>
        private readonly int maxNumberBufferedFrames;

        /// <summary>
        /// The maximum gap size allowed in the sequence number (This value is given to
        /// the rtp sequence number filter).
        /// </summary>
        private readonly int maxRtpSequenceNumberGap;

        /// <summary>
        /// The maximum number of consecutive frames that are allowed after each other without a sync point received
        /// before aborting reception.
        /// </summary>
        private readonly int maxNonSyncPointFrames;

        /// <summary>
        /// A value indicating whether to allow basic authentication for HTTP and RTSP or not.
        /// </summary>
        private readonly bool allowBasicAuthentication;

        /// <summary>
        /// Initializes a new instance of <see cref="VapixFilterThreadCreator"/>.
        /// </summary>
        /// <param name="httpRtspClientInitializerService">Service used for initializing the HTTP and RTSP clients.</param>
        /// <param name="userAgentName">
        /// The value of the User-Agent header in media requests through VAPIX.
        /// </param>
        /// <param name="connectTimeout">
        /// The amount of time a HTTP data stream is allowed to remain unresponsive without us cancelling it.
        /// Note that as we target HTTP streams, this is only used for the initial connection, later data loss
        /// will instead trigger RTSP over HTTP to be tried.
        /// </param>
        /// <param name="keepConnectionTimeout">
        /// The amount of time we will keep a data stream open during which we do not receive any data.
        /// This is used to detect and close dead streams (in this case HTTP M-JPEG streams)
        /// </param>
        /// <param name="clockDriftSettings">
        /// Clock drift related settings used for the clock drift filter.
        /// </param>
        /// <param name="maxNumberBufferedFrames">
        /// The maximum number of frames to buffer before rejecting a write.
        /// </param>
        /// <param name="maxRtpSequenceNumberGap">
        /// The maximum gap size allowed in the sequence number (This value is given to
        /// the rtp sequence number filter).
        /// </param>
        /// <param name="allowBasicAuthentication">
        /// A value indicating whether to allow basic authentication for HTTP and RTSP or not.
        /// </param>
        public VapixFilterThreadCreator(
            IHttpRtspClientInitializerService httpRtspClientInitializerService,
            string userAgentName,
            TimeSpan connectTimeout,
            TimeSpan keepConnectionTimeout,
            ClockDriftSettings clockDriftSettings,
            int maxNumberBufferedFrames,
            int maxRtpSequenceNumberGap,
            bool allowBasicAuthentication = true)
        {
            this.httpRtspClientInitializerService = httpRtspClientInitializerService;
            this.userAgentName = userAgentName;
            this.connectTimeout = connectTimeout;
            this.keepConnectionTimeout = keepConnectionTimeout;
            this.clockDriftSettings = clockDriftSettings;
            this.maxNumberBufferedFrames = maxNumberBufferedFrames;
            this.maxRtpSequenceNumberGap = maxRtpSequenceNumberGap;
            this.allowBasicAuthentication = allowBasicAuthentication;

            // This limit is fixed rather than taken from the constructor. It is applied to every
            // live RTSP pipeline, but not to failover playback or M-JPEG.
            maxNonSyncPointFrames = 1000;
        }

        /// <inheritdoc/>
        public IFilterThread Create(
            IWriteFilter<MediaFrame> mediaFrameWriteFilter,
            AxisCamera camera,
            VapixMediaStreamConfiguration configuration)
        {
            // This convenience overload subscribes to neither stream parameters nor media time
            // mapping updates.
            return Create(
                mediaFrameWriteFilter,
                camera,
                configuration,
                streamParameterReceived: null,
                mediaTimeMappingUpdated: null);
        }

        /// <inheritdoc/>
        public IFilterThread Create(
            IWriteFilter<MediaFrame> mediaFrameWriteFilter,
            AxisCamera camera,
            VapixMediaStreamConfiguration configuration,
            StreamParameterReceivedAction? streamParameterReceived,
            MediaTimeMappingUpdated? mediaTimeMappingUpdated)
        {
            // The arguments are checked before any thread or buffer is created, so a null argument
            // allocates nothing.
            Parameter.RequiresNotNull(mediaFrameWriteFilter);
            Parameter.RequiresNotNull(camera);
            Parameter.RequiresNotNull(configuration);

            // The filter thread is the root of the pipeline. The Build methods below attach a
            // source and parsers to it, and the caller starts it.
            var filterThread = new ByteFilterThread(ThreadPriority.AboveNormal, 8192);
            // Every live pipeline ends in this buffer, which forwards to the caller's filter. It
            // holds at most maxNumberBufferedFrames frames.
            var mediaFrameBuffer =
                new AsynchronousFrameBuffer(maxNumberBufferedFrames, null, false, true)
                {
                    Output = mediaFrameWriteFilter,
                };

            // This is computed before branching because the audio-only and video paths both need
            // it for their format verifier.
            var acceptedAudioEncodings = GetAcceptedAudioEncodings(configuration.AudioRequest);

            var channel = configuration.VideoConfiguration;

            // A null video configuration means an audio-only request.
            if (channel == null)
            {
                // If video is not included in the request we must explicitly set the audio as the source.
                filterThread.ThreadName = camera.Address;

                // This throws before any filter is built, so nothing has been wired to the thread.
                if (configuration.AudioRequest == AudioRequest.NoAudio)
                {
                    throw new ArgumentException("Either video or audio must be requested.", nameof(configuration));
                }

                // Unknown is given as the expected video encoding because no video is requested.
                var formatVerifier =
                    new MediaFormatVerifier(VideoEncoding.Unknown, acceptedAudioEncodings)
                    {
                        Output = mediaFrameBuffer,
                    };

                // Audio-only streams always use the RTSP pipeline.
                BuildRtspFilters(
                    filterThread,
                    camera,
                    configuration,
                    formatVerifier,
                    streamParameterReceived,
                    mediaTimeMappingUpdated);
            }
            else
            {
                // Including the view index keeps the thread names distinct when several views of
                // one camera stream at the same time.
                filterThread.ThreadName = camera.Address + "/" + channel.Source.VideoViewIndex;
                var encoding = channel.EncodingConfiguration.Encoding;
                var formatVerifier = new MediaFormatVerifier(encoding, acceptedAudioEncodings)
                {
                    Output = mediaFrameBuffer,
                };

                // M-JPEG uses a multipart HTTP stream, and the listed encodings use RTSP. Any
                // other encoding throws, including Jpeg, which the profile-only configuration
                // constructor sets.
                switch (encoding)
                {
                    case VideoEncoding.MJpeg:
                        BuildMultipartHttpMjpegFilters(
                            filterThread,
                            camera,
                            channel,
                            formatVerifier);
                        break;

                    case VideoEncoding.H264:
                    case VideoEncoding.H265:
                    case VideoEncoding.Av1:
                    case VideoEncoding.Mpeg4Part2:
                        BuildRtspFilters(
                            filterThread,
                            camera,
                            configuration,
                            formatVerifier,
                            streamParameterReceived,
                            mediaTimeMappingUpdated);
                        break;

                    default:
                        throw new ArgumentException(
                            string.Format(
                                System.Globalization.CultureInfo.InvariantCulture,
                                "VideoEncoding {0} is not supported.",
                                encoding),
                            nameof(configuration));
                }
            }

            return filterThread;
        }

        /// <inheritdoc/>
        public IFilterThread Create(
            IWriteFilter<MediaFrame> mediaFrameWriteFilter,
            AxisCamera camera,
            string vapixRecordingId,
            DateTime mediaStartTime)
        {
            // This logs before the parameters are validated, so the message also appears for calls
            // that then throw.
            Log.Debug("Create filter thread to fetch the failover recording with VAPIX ID: {0}", vapixRecordingId);

            Parameter.RequiresNotNull(mediaFrameWriteFilter);
            Parameter.RequiresNotNull(camera);

            var filterThread = new ByteFilterThread(ThreadPriority.AboveNormal, 8192);
            // No video configuration is given, so the thread name uses the camera's VideoSource.
            filterThread.ThreadName = camera.Address + "/" + camera.VideoSource;

            var mediaFrameBuffer =
                new AsynchronousFrameBuffer(maxNumberBufferedFrames, null, false, true)
                {
                    Output = mediaFrameWriteFilter,
                };

            // Failover playback skips the format verifier and the non-sync-point limit. Only the
            // initial sync point filter sits before the buffer.
            BuildLocalStorageRtspFilters(
                filterThread,
                camera,
                vapixRecordingId,
                mediaStartTime,
                mediaFrameBuffer);

            return filterThread;
        }

        /// <summary>
        /// NoAudio is accepted only by Unessential and NoAudio. Under AudioRequired, a stream
        /// without audio is not among the accepted encodings. Unessential accepts the AudioRequired
        /// list plus NoAudio.
        /// </summary>
        private static List<AudioEncoding> GetAcceptedAudioEncodings(AudioRequest audioRequest)
        {
            switch (audioRequest)
            {
                case AudioRequest.AudioRequired:
                    return new List<AudioEncoding>
                    {
                        AudioEncoding.Pcma,
                        AudioEncoding.G726,
                        AudioEncoding.Pcmu,
                        AudioEncoding.Aac,
                    };
                case AudioRequest.NoAudio:
                    return new List<AudioEncoding> { AudioEncoding.NoAudio };
                case AudioRequest.Unessential:
                    return new List<AudioEncoding>
                    {
                        AudioEncoding.NoAudio,
                        AudioEncoding.Pcma,
                        AudioEncoding.G726,
                        AudioEncoding.Pcmu,
                        AudioEncoding.Aac,
                    };
                default:
                    // This is reached for values not named in AudioRequest, for example an integer
                    // cast to the enum.
                    throw Asserter.FailException("Invalid audio request: {0}", audioRequest);
            }
        }

        /// <summary>
        /// Returns the list of custom parameter names that are to be requested via RTSP from the <paramref name="configuration"/>.
        ///
        /// NOTE: Only the parameter name is specified, whereas the parameter value is retrieved by the server.
        /// </summary>
        /// <param name="configuration">
        /// The configuration to create the <see cref="VapixMediaStreamConfiguration"/> from.
        /// </param>
        /// <returns>The parameter values.</returns>
        private static List<string> GetParameterNamesToGet(VapixMediaStreamConfiguration configuration)
        {
            // NOTE: Only the parameter name is specified, whereas the parameter value is retrieved by the server.
            var parametersToGet = new List<string>();

            // The method always returns a list, which is empty when no failover recording is
            // requested, never null.
            if (configuration.IsFailoverRecordingRequested)
            {
                parametersToGet.Add(RtspParameter.FailoverRecordingParameterName);
            }

            return parametersToGet;
        }

        private void BuildRtspFilters(
            ByteFilterThread filterThread,
            AxisCamera camera,
            VapixMediaStreamConfiguration configuration,
            IWriteFilter<MediaFrame> mediaFrameWriteFilter,
            StreamParameterReceivedAction? streamParameterReceived,
            MediaTimeMappingUpdated mediaTimeMappingUpdated)
        {
            var rtspUrl = VapixRtspUrlBuilder.GetLiveUrl(configuration, camera);

            var httpConnectionConfiguration =
                GetHttpConnectionConfiguration(camera, rtspUrl);

            var parametersToGet = GetParameterNamesToGet(configuration);

            // This is true only for firmware generation 4 with no audio. An unknown (null)
            // generation never matches.
            bool sendVendorParameters =
                camera.FirmwareGeneration == 4
                && configuration.AudioRequest == AudioRequest.NoAudio;

            var rtspClientSessionParameters =
                new RtspClientSessionParameters(
                    resourceUri: rtspUrl,
                    userAgentName: userAgentName,
                    parametersToGet: parametersToGet,
                    sendVendorParameters: sendVendorParameters,
                    trustLevel: null,
                    allowBasicAuthentication: allowBasicAuthentication,
                    whenToStartPlayback: null,
                    mediaTimeMappingUpdated: mediaTimeMappingUpdated );

            // For audio-only requests this is null, so neither codec branch below matches and no
            // sync point filter is added.
            var videoEncoding = configuration.VideoConfiguration?.EncodingConfiguration.Encoding;

            IWriteFilter<MediaFrame> rtspMediaFrameTargetFilter;

            // Only H.264 and H.265 get the initial sync point filter. AV1 and MPEG-4 Part 2 go
            // straight to the verifier.
            if (videoEncoding == VideoEncoding.H265 || videoEncoding == VideoEncoding.H264)
            {
                // Set up for AVC filter (2 bytes non sync point) and then for
                // the other original filter. (Drop GOP).
                rtspMediaFrameTargetFilter =
                    new InitialVideoSyncPointFilter()
                    {
                        Output = mediaFrameWriteFilter,
                    };
            }
            else
            {
                rtspMediaFrameTargetFilter = mediaFrameWriteFilter;
            }

            // The filters are chained from the output end back. Frames therefore flow RTSP client
            // -> limiter -> optional sync point filter -> format verifier -> buffer -> caller. The
            // limiter is always outermost.
            rtspMediaFrameTargetFilter =
                new NonSyncPointLimiter(maxNonSyncPointFrames)
                {
                    Output = rtspMediaFrameTargetFilter,
                };

            // The positional arguments match the failover configuration. The only difference is
            // the stream parameter callback.
            var httpRtspClientConfiguration = new HttpRtspClientConfiguration(
                rtspClientSessionParameters,
                httpConnectionConfiguration,
                clockDriftSettings,
                maxRtpSequenceNumberGap,
                null,
                streamParameterReceived,
                false,
                null,
                DirectShowMediaSubtype.Pcm,
                DirectShowMediaSubtype.G711);

            httpRtspClientInitializerService.InitializeHttpRtspClient(
                filterThread,
                rtspMediaFrameTargetFilter,
                httpRtspClientConfiguration);
        }

        private void BuildLocalStorageRtspFilters(
            ByteFilterThread filterThread,
            AxisCamera camera,
            string vapixRecordingId,
            DateTime mediaStartTime,
            IWriteFilter<MediaFrame> mediaFrameWriteFilter)
        {
            // The sync point filter is added regardless of encoding, because the recording's
            // encoding is not known here.
            var rtspStreamPipeline = new InitialVideoSyncPointFilter()
            {
                Output = mediaFrameWriteFilter,
            };

            var rtspUrl = VapixRtspUrlBuilder.GetPlaybackUrl(vapixRecordingId, camera);

            // Playback starts at mediaStartTime. No parameters are requested, no vendor parameters
            // are sent, and no time mapping callback is given.
            var rtspClientSessionParameters =
                new RtspClientSessionParameters(
                    resourceUri: rtspUrl,
                    userAgentName: userAgentName,
                    parametersToGet: null,
                    sendVendorParameters: false,
                    trustLevel: null,
                    allowBasicAuthentication: allowBasicAuthentication,
                    whenToStartPlayback: mediaStartTime,
                    mediaTimeMappingUpdated: null);

            var httpConnectionConfiguration =
                GetHttpConnectionConfiguration(camera, rtspUrl);

            var httpRtspClientConfiguration =
                new HttpRtspClientConfiguration(
                    rtspClientSessionParameters,
                    httpConnectionConfiguration,
                    clockDriftSettings,
                    maxRtpSequenceNumberGap,
                    null,
                    null,
                    false,
                    null,
                    DirectShowMediaSubtype.Pcm,
                    DirectShowMediaSubtype.G711);

            httpRtspClientInitializerService.InitializeHttpRtspClient(
                filterThread,
                rtspStreamPipeline,
                httpRtspClientConfiguration);
        }

        /// <summary>
        /// Host and path come from the RTSP URL. Scheme and port come from the camera's schema, and
        /// the query and fragment are dropped. The port is HttpPort for Http and HttpsPort for any
        /// other value.
        /// </summary>
        private HttpConnectionConfiguration GetHttpConnectionConfiguration(AxisCamera camera, Uri rtspUrl)
        {
            // The Address field of the camera is IP_address:port or domain_name:port
            // Currently only http and https are supported.
            var accessUri = new UriBuilder(rtspUrl)
            {
                Scheme = camera.GetSchemaValue(),
                Query = string.Empty,
                Fragment = string.Empty,
                Port = camera.Schema == SchemaMode.Http ? camera.HttpPort : camera.HttpsPort,
            }.Uri;

            var networkCredential = new NetworkCredential(camera.UserName, camera.Password);

            return new HttpConnectionConfiguration(
                accessUri,
                networkCredential,
                connectTimeout,
                keepConnectionTimeout,
                userAgentName,
                allowBasicAuthentication,
                camera.RemoteCertificateValidationCallback,
                camera.InterfaceId,
                proxyAddress: camera.ProxyAddress);
        }

        /// <summary>
        /// Builds the pipeline connector -&gt; multipart parser -&gt; JPEG parser -&gt; format
        /// verifier -&gt; buffer. No sync point filter or non-sync-point limiter is used on this
        /// path.
        /// </summary>
        private void BuildMultipartHttpMjpegFilters(
            ByteFilterThread filterThread,
            AxisCamera camera,
            VideoConfiguration videoConfiguration,
            IWriteFilter<MediaFrame> mediaFrameWriteFilter)
        {
            // This throws unless the encoding is MJpeg, which the caller's switch already
            // guarantees.
            var resource = VapixMjpegUrlBuilder.GetUrl(camera, videoConfiguration);
            var networkCredential = new NetworkCredential(camera.UserName, camera.Password);

            var connector =
                new MjpegCameraConnector(
                    new MjpegCameraConnectorParameters(
                        resource,
                        networkCredential,
                        connectTimeout,
                        keepConnectionTimeout,
                        userAgentName,
                        allowBasicAuthentication,
                        interfaceId: camera.InterfaceId));
            var multipartParser = new MjpegMultipartParser();
            // The JPEG parser reuses keepConnectionTimeout and the clock drift tolerance from the
            // RTSP settings.
            var jpegParser = new JpegFrameParser(keepConnectionTimeout, clockDriftSettings.Tolerance);

            // The connector is both the thread's source and its input. Parsers are linked only
            // after it, so the data order is fixed by these assignments.
            filterThread.Source = connector;
            filterThread.Input = connector;
            filterThread.Output = multipartParser;
            multipartParser.Output = jpegParser;
            jpegParser.Output = mediaFrameWriteFilter;
        }
    }
}
