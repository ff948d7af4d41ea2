/*
 * Holds four optional overlay flags; the URL builder sends true as 1 and false as 0, and omits any
 * flag that is null.
 */
namespace AcsCore.VapixMediaStreaming
{
    public class VideoOverlayConfiguration
    {
        public VideoOverlayConfiguration(bool? showClock = null, bool? showDate = null,
            bool? showText = null, bool? showImage = null)
        {
            ShowClock = showClock;
            ShowDate = showDate;
            ShowText = showText;
            ShowImage = showImage;
        }

        public bool? ShowClock { get; private set; }
        public bool? ShowDate { get; private set; }
        public bool? ShowText { get; private set; }
        public bool? ShowImage { get; private set; }
    }
}
