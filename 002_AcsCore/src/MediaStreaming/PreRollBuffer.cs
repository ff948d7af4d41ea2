/*
 * Keeps the video frames from the newest sync point onward, so a newly attached output can start
 * decoding at once. Non-video frames are ignored, and each sync point discards the previous group.
 * Non-sync frames that arrive before any sync point are dropped. For example, the sequence I P P I
 * P leaves [I, P].
 */
using Axis.MediaStreaming;
using System.Collections.Generic;
using System.Linq;

namespace AcsCore.MediaStreaming
{
    internal class PreRollBuffer : IPreRollBuffer
    {
        private readonly List<MediaFrame> mediaFrames;

        public uint Count => (uint)mediaFrames.Count;

        public PreRollBuffer()
        {
            this.mediaFrames = new List<MediaFrame>();
        }

        public void AddFrame(MediaFrame frame)
        {
            if (frame.MajorFormat != MajorFormat.Video) return;

            if (frame.IsSyncPoint)
            {
                this.mediaFrames.Clear();
            }
            else if (mediaFrames.Count == 0)
            {
                return;
            }

            mediaFrames.Add(frame);
        }

        public IReadOnlyList<MediaFrame> GetPreRollFrames()
        {
            var preRollFrames = this.mediaFrames.Take(this.mediaFrames.Count - 1).Select(GetAsPreRollFrame).ToList();
            var lastVideoFrame = this.mediaFrames.LastOrDefault();
            if (lastVideoFrame != null)
            {
                preRollFrames.Add(lastVideoFrame);
            }
            return preRollFrames;
        }

        private static MediaFrame GetAsPreRollFrame(MediaFrame frame)
        {
            if (frame.MajorFormat != MajorFormat.Video)
                return frame;

            // The copy keeps the format, type, start time and data, and passes true as the third
            // constructor argument.
            return new MediaFrame(frame.MajorFormat, frame.FrameType, true, frame.StartTime, frame.Data);
        }
    }
}
