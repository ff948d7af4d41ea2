/*
 * Builds RTSP URIs for a camera: live streams, recording playback and metadata streams. For live
 * streams the camera's firmware generation decides between a fixed MPEG-4 path and the axis-media
 * format. For axis-media, a UrlQueryParts is filled by Add*Parameters helpers in a fixed order:
 * profile, video, audio, analytics, failover. Playback and metadata pass a ready query string to
 * the same formatter. Invalid encodings, frame rates or enum values throw instead of giving a
 * partial URL.
 */
using System;
using System.Globalization;
using System.Text;

using Axis.Core.Contracts;
using Axis.Core.Logging;
using Axis.MediaStreaming;
using Axis.MediaStreaming.MediaExceptions;
using AcsCore.VapixMediaStreaming.Private;

namespace AcsCore.VapixMediaStreaming
{
    public static class VapixRtspUrlBuilder
    {
        /// <summary>
        /// Placeholders are the camera address and a one-based view number; there is no query, so
        /// only the view reaches the camera on this path.
        /// </summary>
        private static readonly CompositeFormat Mpeg4UrlFormat = CompositeFormat.Parse("rtsp://{0}/mpeg4/{1}/media.amp");
        /// <summary>
        /// Placeholders are the camera address and a complete query without the leading '?'.
        /// </summary>
        private static readonly CompositeFormat AxisMediaUrlFormat = CompositeFormat.Parse("rtsp://{0}/axis-media/media.amp?{1}");
        private const short VapixTwoCameraGeneration = 4;

        /// <summary>
        /// Both arguments are checked for null; on the MPEG-4 path every video setting except the
        /// encoding and the view is ignored.
        /// </summary>
        public static Uri GetLiveUrl(VapixMediaStreamConfiguration configuration, AxisCamera camera)
        {
            Parameter.RequiresNotNull(configuration, nameof(configuration));
            Parameter.RequiresNotNull(camera, nameof(camera));

            if (!SupportsAxisMediaUrl(camera))
            {
                return GetMpeg4Url(camera, configuration.VideoConfiguration);
            }

            return GetAxisMediaUrl(configuration, camera);
        }

        public static Uri GetPlaybackUrl(string recordingId, AxisCamera camera)
        {
            var parameters = string.Format(CultureInfo.InvariantCulture, "recordingid={0}&pull=1", recordingId);
            return GetAxisMediaUrl(camera, parameters);
        }

        /// <summary>
        /// Any format other than MetadataFormat throws an ArgumentException that names the
        /// parameter.
        /// </summary>
        public static Uri GetMetadataUrl(ApplicationDataConfiguration applicationDataConfiguration, AxisCamera camera)
        {
                if (applicationDataConfiguration.ApplicationDataFormat != ApplicationDataFormat.MetadataFormat)
            {
                throw new ArgumentException(
                    string.Format(
                        CultureInfo.InvariantCulture,
                        "Format {0} is not supported. The Metadata URL can only be used by the metadata format.",
                        ApplicationDataFormatConverter.ToText(applicationDataConfiguration.ApplicationDataFormat)),
                    nameof(applicationDataConfiguration));
            }
            // The filters are appended verbatim after the fixed parts, so they must already be
            // '&'-joined name=value pairs; an empty filter string leaves a trailing '&'.
            var parameters = "video=0&audio=0&metadata=1&event=on&" + applicationDataConfiguration.SubscriptionFilters;
            return GetAxisMediaUrl(camera, parameters);
        }

        /// <summary>
        /// An unknown generation is logged and treated as supporting axis-media, so only a known
        /// generation equal to VapixTwoCameraGeneration takes the MPEG-4 path.
        /// </summary>
        private static bool SupportsAxisMediaUrl(AxisCamera camera)
        {
            var firmwareGeneration = camera.FirmwareGeneration;
            if (!firmwareGeneration.HasValue)
            {
                Log.Warn("Unknown firmware version");
                return true;
            }

            return firmwareGeneration != VapixTwoCameraGeneration;
        }

        private static Uri GetMpeg4Url(AxisCamera camera, VideoConfiguration? videoConfiguration)
        {
            if (videoConfiguration != null)
            {
                if (videoConfiguration.EncodingConfiguration.Encoding == VideoEncoding.Mpeg4)
                {
                    return new Uri(string.Format(CultureInfo.InvariantCulture, Mpeg4UrlFormat, camera.Address, videoConfiguration.Source.VideoViewIndex + 1));
                }
            }
            throw new GeneralMediaException("The Vapix 2 RTSP URL type can only be used with MPEG-4");
        }

        /// <summary>
        /// Parts appear in the URL in the order they are added. Example: no profile, view 0, H.264
        /// at 15 fps, NoAudio, NoAnalytics gives
        /// camera=1&amp;videocodec=h264&amp;fps=15&amp;audio=0.
        /// </summary>
        private static Uri GetAxisMediaUrl(VapixMediaStreamConfiguration configuration, AxisCamera camera)
        {
            var queryParts = new UrlQueryParts();
            if (configuration.Profile != null)
            {
                queryParts.Add(MediaUrlParameters.StreamProfileParameter, configuration.Profile);
            }

            AddVideoParameters(queryParts, configuration.VideoConfiguration);
            AddAudioParameters(queryParts, configuration.AudioRequest, configuration.AudioChannel);
            AddAnalyticsParameters(queryParts, configuration.AnalyticsRequest);

            if (configuration.IsFailoverRecordingRequested)
            {
                AddFailoverParameter(queryParts);
            }

            // The list is never empty here, since AddVideoParameters adds either video=0 or
            // camera.
            return GetAxisMediaUrl(camera, queryParts.ToString());
        }

        /// <summary>
        /// The channel is only read when audio is required and is ignored for NoAudio and
        /// Unessential; an unknown enum value fails through Asserter.
        /// </summary>
        private static void AddAudioParameters(UrlQueryParts queryParts, AudioRequest audioRequest, int? audioChannel)
        {
            switch (audioRequest)
            {
                case AudioRequest.AudioRequired:
                    queryParts.Add(MediaUrlParameters.HasAudioParameter, MediaUrlParameters.EnabledValue);
                    AddAudioChannelParameters(queryParts, audioChannel);
                    break;
                case AudioRequest.NoAudio:
                    queryParts.Add(MediaUrlParameters.HasAudioParameter, MediaUrlParameters.DisabledValue);
                    break;
                case AudioRequest.Unessential:
                    // Do not add the audio parameters to get the camera's default setting
                    break;
                default:
                    throw Asserter.FailException("Invalid audio request: {0}", audioRequest);
            }
        }

        private static void AddAudioChannelParameters(UrlQueryParts queryParts, int? audioChannel)
        {
            if (audioChannel != null)
            {
                // The configuration counts channels from zero and the URL counts from one: channel
                // 0 is sent as audiochannel=1.
                queryParts.Add(MediaUrlParameters.AudioChannelParameter, audioChannel.Value + 1);
            }
        }

        /// <summary>
        /// Only bounding boxes and polygons add a part; NoAnalytics adds nothing and an unknown
        /// value fails through Asserter.
        /// </summary>
        private static void AddAnalyticsParameters(UrlQueryParts queryParts, AnalyticsRequest analyticsRequest)
        {
            switch (analyticsRequest)
            {
                case AnalyticsRequest.BoundingBox:
                    queryParts.Add(MediaUrlParameters.AnalyticsParameter, MediaUrlParameters.BoundingBoxValue);
                    break;
                case AnalyticsRequest.Polygon:
                    queryParts.Add(MediaUrlParameters.AnalyticsParameter, MediaUrlParameters.PolygonValue);
                    break;
                case AnalyticsRequest.NoAnalytics:
                    break;
                default:
                    throw Asserter.FailException("Invalid analytics request: {0}", analyticsRequest);
            }
        }

        private static void AddVideoParameters(UrlQueryParts queryParts, VideoConfiguration videoConfiguration)
        {
            if (videoConfiguration == null)
            {
                queryParts.Add("video", MediaUrlParameters.DisabledValue);
                return;
            }

            AddVideoEnabledParameters(queryParts, videoConfiguration);
        }

        /// <summary>
        /// The view is always sent, as index plus one, so index 0 becomes camera=1. MPEG-4 then
        /// gets only its codec, while other encodings go through AddVideoConfigParameters; overlay
        /// flags are added for any encoding.
        /// </summary>
        private static void AddVideoEnabledParameters(UrlQueryParts queryParts, VideoConfiguration videoConfiguration)
        {
            Parameter.RequiresNotNull(videoConfiguration);

            queryParts.Add(MediaUrlParameters.CameraParameter, videoConfiguration.Source.VideoViewIndex + 1);

            if (videoConfiguration.EncodingConfiguration.Encoding == VideoEncoding.Mpeg4)
            {
                queryParts.Add(MediaUrlParameters.VideoCodecParameter,
                    GetVideoFormatString(VideoEncoding.Mpeg4));
            }
            else
            {
                AddVideoConfigParameters(queryParts, videoConfiguration);
            }

            if (videoConfiguration.OverlayConfiguration != null)
            {
                AddOverlayParameters(queryParts, videoConfiguration.OverlayConfiguration);
            }
        }

        /// <summary>
        /// Shared by the live, playback and metadata URLs; the Uri constructor throws
        /// UriFormatException if the result is not a valid URI.
        /// </summary>
        private static Uri GetAxisMediaUrl(AxisCamera camera, string queryString)
        {
            return new Uri(
                string.Format(CultureInfo.InvariantCulture, AxisMediaUrlFormat, camera.Address, queryString));
        }

        /// <summary>
        /// Settings left open are not sent: the default encoding, a null frame rate, a null or
        /// empty resolution and a null compression.
        /// </summary>
        private static void AddVideoConfigParameters(UrlQueryParts queryParts, VideoConfiguration configuration)
        {
            Parameter.RequiresNotNull(configuration);
            var encodingConfiguration = configuration.EncodingConfiguration;
            if (encodingConfiguration.Encoding != VideoEncoding.DefaultEncoding)
            {
                queryParts.Add(MediaUrlParameters.VideoCodecParameter,
                    GetVideoFormatString(encodingConfiguration.Encoding));
            }

            // MaxTargetFrameRate (0) sends fps=0 to request the maximum. A positive rate is
            // rounded up, so 12.5 becomes fps=13. Negative values and NaN fail both tests and
            // throw.
            var targetFrameRate = configuration.TargetFrameRate;
            if (targetFrameRate != null)
            {
                int targetFrameRateParameter;
                if (targetFrameRate == VideoConfiguration.MaxTargetFrameRate)
                {
                    targetFrameRateParameter = 0;
                }
                else if (targetFrameRate > 0)
                {
                    targetFrameRateParameter = (int)Math.Ceiling(targetFrameRate.Value);
                }
                else
                {
                    throw new GeneralMediaException($@"Invalid target frame rate requested: {targetFrameRate}");
                }

                queryParts.Add(MediaUrlParameters.FrameRateParameter, targetFrameRateParameter);
            }

            SetVideoKeyFrameParameters(queryParts, encodingConfiguration);

            var resolution = encodingConfiguration.Resolution;
            if (!string.IsNullOrEmpty(resolution))
            {
                queryParts.Add(MediaUrlParameters.ResolutionParameter, resolution);
            }

            var compression = encodingConfiguration.Compression;
            // VideoEncodingConfiguration has already limited this to 0 through 100.
            if (compression != null)
            {
                queryParts.Add(MediaUrlParameters.CompressionParameter, compression.Value);
            }
        }

        /// <summary>
        /// Nothing is added without an interval. An interval is rejected for MJPEG and MPEG-4, sent
        /// for H.264, H.265, AV1 and the default encoding, and any other encoding throws.
        /// </summary>
        private static void SetVideoKeyFrameParameters(UrlQueryParts queryParts, VideoEncodingConfiguration encodingConfiguration)
        {
            if (encodingConfiguration.KeyFrameInterval != null)
            {
                switch (encodingConfiguration.Encoding)
                {
                    case VideoEncoding.Mjpeg:
                    case VideoEncoding.Mpeg4:
                        throw new GeneralMediaException("Video key frame interval cannot be set for video encoding " + VideoEncodingConverter.ToText(encodingConfiguration.Encoding) + ". Use VapixMediaConfiguration.DefaultVideoKeyFrameInterval.");
                    case VideoEncoding.H264:
                    case VideoEncoding.H265:
                    case VideoEncoding.Av1:
                    case VideoEncoding.DefaultEncoding:

                        queryParts.Add(MediaUrlParameters.VideoKeyFrameIntervalParameter, encodingConfiguration.KeyFrameInterval.Value);
                        break;
                    default:
                        throw new GeneralMediaException($@"Unknown video encoding: {encodingConfiguration.Encoding}");
                }
            }
        }


        /// <summary>
        /// Each flag is independent: null omits it, true sends 1 and false sends 0, so ShowClock
        /// true with ShowDate false gives clock=1&amp;date=0.
        /// </summary>
        private static void AddOverlayParameters(UrlQueryParts queryParts, VideoOverlayConfiguration configuration)
        {
            var showClock = configuration.ShowClock;
            if (showClock != null)
            {
                queryParts.Add(MediaUrlParameters.ShowClockParameter, GetEnabledOrDisabledValue(showClock.Value));
            }

            var showDate = configuration.ShowDate;
            if (showDate != null)
            {
                queryParts.Add(MediaUrlParameters.ShowDateParameter, GetEnabledOrDisabledValue(showDate.Value));
            }

            var showText = configuration.ShowText;
            if (showText != null)
            {
                queryParts.Add(MediaUrlParameters.ShowTextParameter, GetEnabledOrDisabledValue(showText.Value));
            }

            var showImage = configuration.ShowImage;
            if (showImage != null)
            {
                queryParts.Add(MediaUrlParameters.ShowOverlayImageParameter, GetEnabledOrDisabledValue(showImage.Value));
            }
        }

        private static void AddFailoverParameter(UrlQueryParts queryParts)
        {
            queryParts.Add("failoverrecordinglength", 0);
        }

        /// <summary>
        /// DefaultEncoding has no mapping and fails through Asserter, so callers must skip it, as
        /// AddVideoConfigParameters does.
        /// </summary>
        private static string GetVideoFormatString(VideoEncoding encoding)
        {
            switch (encoding)
            {
                case VideoEncoding.Mjpeg:
                    return MediaUrlParameters.MjpegVideoCodec;
                case VideoEncoding.Mpeg4:
                    return MediaUrlParameters.Mpeg4VideoCodec;
                case VideoEncoding.H264:
                    return MediaUrlParameters.H264VideoCodec;
                case VideoEncoding.H265:
                    return MediaUrlParameters.H265VideoCodec;
                case VideoEncoding.Av1:
                    return MediaUrlParameters.Av1VideoCodec;
                default:
                    throw Asserter.FailException("Unsupported video encoding: {0}", encoding);
            }
        }

        private static string GetEnabledOrDisabledValue(bool value)
        {
            return value ? MediaUrlParameters.EnabledValue : MediaUrlParameters.DisabledValue;
        }
    }
}
