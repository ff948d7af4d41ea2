using System;
using AcsCore.MediaFileFormat.Index;
using Axis.Core.Contracts;
using Axis.Core.Logging;
using Axis.MediaStreaming;

namespace AcsCore.MediaFileFormat
{
    /// <summary>
    /// The video information of a recording, from its Info frame.
    /// </summary>
    public class VideoInfo
    {
        public VideoInfo(byte[] transformMetadataToVideo)
        {
            TransformMetadataToVideo = transformMetadataToVideo;
        }

        public byte[] TransformMetadataToVideo { get; }
    }

    /// <summary>
    /// Writes a stream to one media file and its index: each frame goes to the media file, and an index entry
    /// pointing at it to the index, all in one index section. The Info frame is not stored; it is kept as
    /// <see cref="VideoInfo"/>.
    /// </summary>
    public class FileFormatWriter
    {
        private readonly IMediaFormatWriter mediaFormatWriter;
        private readonly IIndexFormatWriter indexFormatWriter;
        private readonly ILog log = Log.Create();

        public FileFormatWriter(FileWriterId fileWriterId, IMediaFormatWriter mediaFormatWriter, IIndexFormatWriter indexFormatWriter)
        {
            Parameter.RequiresNotNull(mediaFormatWriter);
            Parameter.RequiresNotNull(indexFormatWriter);

            FileWriterId = fileWriterId;
            this.mediaFormatWriter = mediaFormatWriter;
            this.indexFormatWriter = indexFormatWriter;
        }

        public event EventHandler<FileWritingEventArgs>? FileWritingStarted;
        public event EventHandler<FileWritingEventArgs>? FileWritingStopped;
        public event EventHandler<FrameWritingBeginEventArgs>? FrameWritingBegin;
        public event EventHandler<EventArgs>? FrameWritingEnd;

        public FileWriterId FileWriterId { get; }

        /// <summary>
        /// Gets the time of the first video or audio frame, or null before it.
        /// </summary>
        public DateTime? StartTime { get; private set; }

        /// <summary>
        /// Gets the time of the latest video or audio frame, or null before the first.
        /// </summary>
        public DateTime? StopTime { get; private set; }

        public VideoInfo? VideoInfo { get; private set; }

        public int VideoFrameCounter { get; private set; }

        public void Start()
        {
            log.Debug($"Start {FileWriterId}");
            indexFormatWriter.StartSection();
        }

        public void Stop()
        {
            log.Debug($"Stop {FileWriterId}");
            indexFormatWriter.CloseSection();

            if (StopTime != null)
            {
                FileWritingStopped?.Invoke(this, new FileWritingEventArgs(StopTime.Value));
            }
        }

        public void Write(MediaFrame mediaFrame)
        {
            Parameter.RequiresNotNull(mediaFrame);

            FrameWritingBegin?.Invoke(this, new FrameWritingBeginEventArgs());

            if (mediaFrame.MajorFormat == MajorFormat.Info)
            {
                VideoInfo = new VideoInfo(mediaFrame.GetData());
            }
            else
            {
                var offset = mediaFormatWriter.AddMediaFrame(mediaFrame);
                indexFormatWriter.AddFrame(new IndexFrameHeader
                {
                    Time = mediaFrame.StartTime,
                    MajorFormat = mediaFrame.MajorFormat,
                    IsSyncPoint = mediaFrame.IsSyncPoint,
                    MediaSize = mediaFrame.Data.Length,
                    Index = offset,
                });

                if (mediaFrame.MajorFormat == MajorFormat.Video || mediaFrame.MajorFormat == MajorFormat.Audio)
                {
                    UpdateTimes(mediaFrame.StartTime);
                }

                if (mediaFrame.MajorFormat == MajorFormat.Video)
                {
                    VideoFrameCounter++;
                }
            }

            FrameWritingEnd?.Invoke(this, EventArgs.Empty);
        }

        public void Flush()
        {
            mediaFormatWriter.Flush();
            indexFormatWriter.Flush();
        }

        private void UpdateTimes(DateTime time)
        {
            StopTime = time;

            if (StartTime == null)
            {
                StartTime = time;
                FileWritingStarted?.Invoke(this, new FileWritingEventArgs(time));
            }
        }
    }
}
