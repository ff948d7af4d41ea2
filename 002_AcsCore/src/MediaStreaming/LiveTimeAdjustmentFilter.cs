/*
 * Rebases the timestamps of audio, video and application-data frames onto the local wall clock, so
 * a stream that starts at any media time is re-timed from the moment its first such frame arrives.
 * The first such frame pins mediaStartTime to its own start time and loopStartTime to
 * DateTime.UtcNow. Each later frame's new start time is loopStartTime plus the frame's offset from
 * mediaStartTime. A jump of more than three seconds in either direction between consecutive frames
 * rebases both anchors through ResetStartTime, so output time keeps moving forward.
 * Application-data frames also get their UtcTime attribute rewritten, and frames of other formats
 * pass through unchanged.
 */
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Axis.Core.Contracts;
using Axis.Core.Logging;
using Axis.MediaStreaming;

namespace AcsCore.MediaStreaming
{
    public class LiveTimeAdjustmentFilter : IWriteFilter<MediaFrame>
    {
        /// <summary>
        /// Gap added after a discontinuity, so the first frame after the jump lands slightly after
        /// the last frame before it.
        /// </summary>
        private const double TimeSkipPaddingInMilliseconds = 20.0;
        private static readonly TimeSpan MaxFrameTimeDifference = TimeSpan.FromSeconds(3);

        private readonly Regex applicationDataTimeStampRegex = new("UtcTime=\"[^\"]*\"");

        /// <summary>
        /// DateTime.MaxValue means no timed frame has been seen yet; the first audio, video or
        /// application-data frame sets all three fields together.
        /// </summary>
        private DateTime mediaStartTime = DateTime.MaxValue;
        private DateTime loopStartTime = DateTime.MaxValue;
        private DateTime lastTimeStamp = DateTime.MaxValue;

        private IWriteFilter<MediaFrame> output;

        public IWriteFilter<MediaFrame> Output
        {
            get { return this.output; }
            set
            {
                Parameter.RequiresNotNull(value, nameof(this.Output));
                Asserter.Requires(this.output == null, "Output filter already set.", nameof(this.Output));
                this.output = value;
            }
        }

        public void Write(MediaFrame mediaItem)
        {
            MediaFrame mediaFrame = mediaItem;
            switch (mediaFrame.MajorFormat)
            {
                case MajorFormat.Audio:
                case MajorFormat.Video:
                case MajorFormat.ApplicationData:
                    if (this.mediaStartTime == DateTime.MaxValue)
                    {
                        this.lastTimeStamp = mediaFrame.StartTime;
                        this.mediaStartTime = mediaFrame.StartTime;
                        this.loopStartTime = DateTime.UtcNow;
                    }

                    // Duration makes backward jumps count as well. For example, a looped source
                    // that restarts at 0 s after 10 s gives a 10 s difference, which is more than
                    // 3 s.
                    var timeDifferenceBetweenFrames = (mediaFrame.StartTime - this.lastTimeStamp).Duration();
                    if (timeDifferenceBetweenFrames > MaxFrameTimeDifference)
                    {
                        this.ResetStartTime(mediaFrame);
                    }

                    // This must come after the reset check, because ResetStartTime reads the
                    // previous frame's timestamp from lastTimeStamp.
                    this.lastTimeStamp = mediaFrame.StartTime;

                    // Example: with mediaStartTime 00:00:05, a frame at 00:00:07 and loopStartTime
                    // 12:00:00, the new start time is 12:00:02.
                    var newStartTime = this.loopStartTime + (mediaFrame.StartTime - this.mediaStartTime);
                    var mediaData = mediaFrame.Data;
                    if (mediaFrame.MajorFormat == MajorFormat.ApplicationData)
                    {
                        var applicationDataString = Encoding.UTF8.GetString(mediaFrame.Data.ToByteArray());
                        // Replaces every UtcTime="..." attribute with the adjusted time in
                        // round-trip "O" format. Text without the attribute is only decoded and
                        // re-encoded as UTF-8.
                        var adjustedApplicationDataString = this.applicationDataTimeStampRegex.Replace(applicationDataString, "UtcTime=\"" + newStartTime.ToUniversalTime().ToString("O", CultureInfo.InvariantCulture) + "\"");
                        mediaData = new DataSpan(Encoding.UTF8.GetBytes(adjustedApplicationDataString));
                    }

                    mediaFrame = new MediaFrame(mediaFrame.MajorFormat, mediaFrame.FrameType, mediaFrame.PreRoll, newStartTime, mediaData);
                    break;
            }

            this.output.Write(mediaFrame);
        }

        public void Start()
        {
            Asserter.Requires(this.output != null, "Missing output filter.", nameof(this.Start));
            Log.Debug(nameof(this.Start));
            this.output.Start();
        }

        public void Stop()
        {
            Asserter.Requires(this.output != null, "Missing output filter.", nameof(this.Stop));
            Log.Debug(nameof(this.Stop));
            this.output.Stop();
        }

        public FilterInfo GetFilterInfo()
        {
            return new FilterInfo(nameof(LiveTimeAdjustmentFilter), this.GetHashCode());
        }

        /// <summary>
        /// Moves loopStartTime to where the previous frame was mapped, plus 20 ms, then makes the
        /// current frame the new media origin. Example: loopStart 12:00:00, media origin 0 s, last
        /// frame 10 s, new frame 0 s gives loopStart 12:00:10.020 and mediaStart 0 s, so the new
        /// frame maps to 12:00:10.020.
        /// </summary>
        private void ResetStartTime(MediaFrame mediaFrame)
        {
            this.loopStartTime += this.lastTimeStamp - this.mediaStartTime;
            this.loopStartTime = this.loopStartTime.AddMilliseconds(TimeSkipPaddingInMilliseconds);
            this.mediaStartTime = mediaFrame.StartTime;
        }
    }
}
