/*
 * Holds video encoding settings that are checked when constructed, for the URL builder to read;
 * the builder leaves out a null resolution, compression or key frame interval.
 */
using Axis.Core.Contracts;
using Axis.MediaStreaming;

namespace AcsCore.VapixMediaStreaming
{
    public class VideoEncodingConfiguration
    {
        public VideoEncodingConfiguration(
            VideoEncoding encoding = VideoEncoding.DefaultEncoding,
            string resolution = null,
            int? compression = null,
            int? keyFrameInterval = null)
        {
            // Rejects default(VideoEncoding), the enum's zero value.
            Parameter.Requires(encoding != default(VideoEncoding));

            if (compression != null)
            {
                // The range is inclusive: 0 and 100 pass and 101 fails.
                Parameter.Requires(compression >= 0 && compression <= 100);
            }

            if (keyFrameInterval != null)
            {
                Parameter.Requires(keyFrameInterval >= 0);
            }

            Encoding = encoding;
            // Not checked here; the builder omits it when it is null or empty.
            Resolution = resolution;
            Compression = compression;
            KeyFrameInterval = keyFrameInterval;
        }

        public VideoEncoding Encoding { get; private set; }
        public string? Resolution { get; private set; }
        public int? Compression { get; private set; }
        public int? KeyFrameInterval { get; private set; }
    }
}
