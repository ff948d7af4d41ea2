/*
 * Event argument types for writing media files: the time a file's writing starts or stops, with or
 * without its writer id and stream settings, and a marker for the start of each frame.
 * FileFormatWriter raises FileWritingEventArgs with the first video or audio frame's time once
 * that frame is written. On Stop it raises it with the latest such time, but only if one was
 * written.
 */
using System;
using Axis.MediaStreaming;

namespace AcsCore.MediaFileFormat
{
    public class FileWritingEventArgs : EventArgs
    {
        public FileWritingEventArgs(DateTime timestamp)
        {
            Timestamp = timestamp;
        }

        public DateTime Timestamp { get; }
    }

    public class FileWritingStartedEventArgs : EventArgs
    {
        public FileWritingStartedEventArgs(
            FileWriterId fileWriterId,
            DateTime timestamp,
            VideoEncoding videoEncoding,
            bool canOverwrite,
            int width,
            int height,
            AudioEncoding audioEncoding,
            byte[]? transformMetadataToVideo)
        {
            FileWriterId = fileWriterId;
            Timestamp = timestamp;
            VideoEncoding = videoEncoding;
            CanOverwrite = canOverwrite;
            Width = width;
            Height = height;
            AudioEncoding = audioEncoding;
            TransformMetadataToVideo = transformMetadataToVideo;
        }

        public FileWriterId FileWriterId { get; }
        public DateTime Timestamp { get; }
        public VideoEncoding VideoEncoding { get; }
        public bool CanOverwrite { get; }
        public int Width { get; }
        public int Height { get; }
        public AudioEncoding AudioEncoding { get; }
        public byte[]? TransformMetadataToVideo { get; }
    }

    public class FileWritingStoppedEventArgs : EventArgs
    {
        public FileWritingStoppedEventArgs(FileWriterId fileWriterId, DateTime timestamp)
        {
            FileWriterId = fileWriterId;
            Timestamp = timestamp;
        }

        public FileWriterId FileWriterId { get; }
        public DateTime Timestamp { get; }
    }

    /// <summary>
    /// Carries no data: FileFormatWriter raises it before each frame, Info frames included, and
    /// raises FrameWritingEnd after the frame.
    /// </summary>
    public class FrameWritingBeginEventArgs : EventArgs
    {
    }
}
