using Axis.Core.Contracts;

namespace AcsCore.VapixMediaStreaming
{
    /// <summary>
    /// Source and encoding are required. Frame rate and overlay may be null, and then nothing is
    /// sent for them.
    /// </summary>
    public class VideoConfiguration
    {
        public VideoConfiguration(
            VideoView source,
            VideoEncodingConfiguration encodingConfiguration,
            double? targetFrameRate = null,
            VideoOverlayConfiguration overlayConfiguration = null)
        {
            Parameter.RequiresNotNull(source, nameof(source));
            Parameter.RequiresNotNull(encodingConfiguration, nameof(encodingConfiguration));

            Source = source;
            EncodingConfiguration = encodingConfiguration;
            TargetFrameRate = targetFrameRate;
            OverlayConfiguration = overlayConfiguration;
        }

        /// <summary>
        /// This is a work-around for a hole in the Axis media URL API. The target frame rate of
        /// zero requests the maximum frame rate.
        /// </summary>
        public static double MaxTargetFrameRate => 0;

        public VideoView Source { get; private set; }
        public VideoEncodingConfiguration EncodingConfiguration { get; private set; }
        /// <summary>
        /// Null sends no fps. Fractional values are rounded up when the URL is built, and negative
        /// values are rejected only then, not here.
        /// </summary>
        public double? TargetFrameRate { get; private set; }
        public VideoOverlayConfiguration OverlayConfiguration { get; private set; }
    }
}
