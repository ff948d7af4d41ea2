using System;
using AcsCore.MediaFileFormat.Index;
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
    /// Writes a stream to one media file and its index.
    /// </summary>
    public class FileFormatWriter
    {
        public FileFormatWriter(FileWriterId fileWriterId, IMediaFormatWriter mediaFormatWriter, IIndexFormatWriter indexFormatWriter)
        {
            FileWriterId = fileWriterId;
        }

        public event EventHandler<FileWritingEventArgs>? FileWritingStarted;
        public event EventHandler<FileWritingEventArgs>? FileWritingStopped;
        public event EventHandler<FrameWritingBeginEventArgs>? FrameWritingBegin;
        public event EventHandler<EventArgs>? FrameWritingEnd;

        public FileWriterId FileWriterId { get; }
        public DateTime? StartTime { get; private set; }
        public DateTime? StopTime { get; private set; }
        public VideoInfo? VideoInfo { get; private set; }
        public int VideoFrameCounter { get; private set; }

        public void Start()
        {
            throw new NotImplementedException();
        }

        public void Stop()
        {
            throw new NotImplementedException();
        }

        public void Write(MediaFrame mediaFrame)
        {
            throw new NotImplementedException();
        }

        public void Flush()
        {
            throw new NotImplementedException();
        }
    }
}
