/*
 * Holds the query parameter names and fixed values that VapixRtspUrlBuilder writes into axis-media
 * URLs. UrlQueryParts pairs each name with a value, the codec strings are chosen from the video
 * encoding, and the two switch values are used for every on/off option.
 */
namespace AcsCore.VapixMediaStreaming.Private
{
    internal static class MediaUrlParameters
    {
        public static readonly string CameraParameter = "camera";

        public static readonly string FrameRateParameter = "fps";
        public static readonly string ResolutionParameter = "resolution";
        public static readonly string CompressionParameter = "compression";
        public static readonly string RotationParameter = "rotation";

        public static readonly string VideoCodecParameter = "videocodec";
        public static readonly string StreamProfileParameter = "streamprofile";

        /// <summary>
        /// GetVideoFormatString picks one of these from the VideoEncoding; the default encoding has
        /// no string and is expressed by leaving the codec out.
        /// </summary>
        public static readonly string MjpegVideoCodec = "jpeg";
        public static readonly string Mpeg4VideoCodec = "mpeg4";
        public static readonly string H264VideoCodec = "h264";
        public static readonly string H265VideoCodec = "h265";
        public static readonly string Av1VideoCodec = "av1";
        public static readonly string VideoKeyFrameIntervalParameter = "videokeyframeinterval";

        public static readonly string HasAudioParameter = "audio";
        public static readonly string AudioChannelParameter = "audiochannel";
        
        public static readonly string AnalyticsParameter = "analytics";
        public static readonly string BoundingBoxValue = "box";
        public static readonly string PolygonValue = "polygon";

        public static readonly string ShowClockParameter = "clock";
        public static readonly string ShowDateParameter = "date";
        public static readonly string ShowTextParameter = "text";
        public static readonly string ShowOverlayImageParameter = "overlayimage";
        /// <summary>
        /// Also used for the builder's video=0 and audio=0 parts, so changing it changes those as
        /// well.
        /// </summary>
        public static readonly string DisabledValue = "0";
        public static readonly string EnabledValue = "1";
    }
}
