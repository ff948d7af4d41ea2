/*
 * Holds a non-negative view index; the URL builder sends it plus one as camera.
 */
using Axis.Core.Contracts;

namespace AcsCore.VapixMediaStreaming
{
    public class VideoView
    {
        public VideoView(int videoViewIndex = 0)
        {
            Parameter.Requires(videoViewIndex >= 0);
            VideoViewIndex = videoViewIndex;
        }

        public int VideoViewIndex { get; private set; }
    }
}
