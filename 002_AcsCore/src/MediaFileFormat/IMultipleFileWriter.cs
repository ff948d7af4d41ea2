using System;
using Axis.MediaStreaming;

namespace AcsCore.MediaFileFormat
{
    /// <summary>
    /// File writer that continiously tries to write to a series of files,
    /// without ever failing to write a frame.
    /// </summary>
    public interface IMultipleFileWriter : IFlushableMediaFrameWriteFilter
    {
        event EventHandler<StreamClosedEventArgs> StreamClosed;
        event EventHandler<FileWritingStartedEventArgs> FileWritingStarted;
        event EventHandler<FileWritingStoppedEventArgs> FileWritingStopped;
        event EventHandler<FileClosedEventArgs> FileClosed;
        /// <summary>
        /// Only FrameWritingBegin carries frame-specific arguments; FrameWritingEnd uses plain
        /// EventArgs.
        /// </summary>
        event EventHandler<FrameWritingBeginEventArgs> FrameWritingBegin;
        event EventHandler<EventArgs> FrameWritingEnd;

        void Dispose();
    }
}
