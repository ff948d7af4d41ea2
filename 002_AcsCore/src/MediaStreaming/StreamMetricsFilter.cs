/*
 * Forwards every frame unchanged to its single output and, for video frames only, counts them and
 * records the start times of the first and the latest one. Stop logs these figures before stopping
 * the output.
 */
using System;
using Axis.MediaStreaming;
using Axis.Core.Logging;

namespace AcsCore.MediaStreaming
{
    public class StreamMetricsFilter : IWriteFilter<MediaFrame>
    {
        private DateTime videoStartTime = DateTime.MinValue;
        private DateTime lastVideoStartTime = DateTime.MinValue;
        private IWriteFilter<MediaFrame> output = null;
        private int videoFrameCount = 0;

        public IWriteFilter<MediaFrame> Output
        {
            get
            {
                return output;
            }
            // Once a non-null output is set, any further assignment throws.
            set
            {
                if (output != null)
                {
                    throw new InvalidOperationException("Output filter already set.");
                }

                output = value;
            }
        }

        public void Start()
        {
            if (Output == null)
            {
                throw new InvalidOperationException("Missing output filter.");
            }
            Output.Start();
        }

        public void Stop()
        {
            // The duration runs from the first video start time to the last one, so it leaves out
            // the last frame's own length. For example, frames at 0 s, 1 s and 2 s log 3 frames
            // and 2 s.
            var elapsedVideoTime = this.lastVideoStartTime - this.videoStartTime;
            Log.Debug($"Stopping filter after having written {this.videoFrameCount} video frames with a duration of {elapsedVideoTime:c}, with first time being {this.videoStartTime:O}");
            this.Output.Stop();
        }

        public void Write(MediaFrame mediaItem)
        {
            if (mediaItem.MajorFormat == MajorFormat.Video)
            {
                // MinValue means no video has been seen yet, so only the first video frame's time
                // is stored here.
                if (this.videoStartTime == DateTime.MinValue)
                {
                    this.videoStartTime = mediaItem.StartTime;
                }

                this.lastVideoStartTime = mediaItem.StartTime;
                this.videoFrameCount++;
            }

            Output.Write(mediaItem);
        }

        public FilterInfo GetFilterInfo()
        {
            // Output must be set before this is called, because the output's info is nested as the
            // only child.
            return new FilterInfo(
                "StreamMetricsFilter",
                GetHashCode(),
                new FilterInfo[] { output.GetFilterInfo() });
        }
    }
}
