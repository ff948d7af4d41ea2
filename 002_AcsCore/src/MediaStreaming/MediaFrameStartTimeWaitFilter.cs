/*
 * Paces frames to wall-clock time: each Write sleeps until the frame's StartTime before passing
 * the frame on. A frame stamped 2 s ahead is forwarded about 2 s later, and late frames go through
 * at once. Start and Stop are forwarded, and Output can be set only once.
 */
using Axis.Core.Contracts;
using Axis.Core.Logging;
using Axis.MediaStreaming;
using System;
using System.Threading;

namespace AcsCore.MediaStreaming
{
    public class MediaFrameStartTimeWaitFilter : IWriteFilter<MediaFrame>
    {
        private IWriteFilter<MediaFrame>? output;
        public IWriteFilter<MediaFrame> Output
        {
            get { return output!; }
            set
            {
                Asserter.Requires(output == null, "Output filter already set.");
                output = value;
            }
        }

        public void Start()
        {
            Log.Debug($"Start");
            output!.Start();
        }

        public void Stop()
        {
            Log.Debug($"Stop");
            output!.Stop();
        }

        public void Write(MediaFrame mediaItem)
        {
            WaitUntilFrameStartTime(mediaItem);
            output!.Write(mediaItem);
        }

        public FilterInfo GetFilterInfo()
        {
            return new FilterInfo(nameof(MediaFrameStartTimeWaitFilter), GetHashCode(), Output.GetFilterInfo());
        }

        private static void WaitUntilFrameStartTime(MediaFrame mediaItem)
        {
            // StartTime is compared with DateTime.UtcNow, so it must be in UTC for the pacing to
            // be right. The calling thread is blocked for the whole wait.
            var timeToSleep = mediaItem.StartTime - DateTime.UtcNow;
            if (timeToSleep > TimeSpan.Zero)
                Thread.Sleep(timeToSleep);
        }
    }
}
