/*
 * Passes every frame on unchanged and calls OnFirstVideoFrame once, just before the first video
 * frame is forwarded. The flag is never reset, so Stop followed by Start does not fire the
 * callback again.
 */
using Axis.MediaStreaming;
using System;

namespace AcsCore.MediaStreaming
{
    public class OnFirstVideoFrameWriteFilter : IWriteFilter<MediaFrame>
    {
        private bool hasSeenVideo;
        public IWriteFilter<MediaFrame>? Output { get; set; }
        public Action<MediaFrame>? OnFirstVideoFrame { get; set; }

        public void Write(MediaFrame mediaItem)
        {
            if (mediaItem.MajorFormat == MajorFormat.Video && !hasSeenVideo)
            {
                // The flag is set only after the callback returns. If the callback throws, the
                // frame is not forwarded and the next video frame calls it again.
                OnFirstVideoFrame?.Invoke(mediaItem);
                hasSeenVideo = true;
            }

            Output!.Write(mediaItem);
        }

        public void Start()
        {
            Output!.Start();
        }

        public void Stop()
        {
            Output!.Stop();
        }

        public FilterInfo GetFilterInfo()
        {
            return new FilterInfo(nameof(OnFirstVideoFrameWriteFilter), GetHashCode(), Output!.GetFilterInfo());
        }
    }
}
