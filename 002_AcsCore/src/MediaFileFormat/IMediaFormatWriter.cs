using System;
using Axis.MediaStreaming;

namespace AcsCore.MediaFileFormat
{
    /// <summary>
    /// Write filter that handles serialization to syncfile formats.
    /// </summary>
    public interface IMediaFormatWriter
    {
        /// <summary>
        /// Returns time of the last written <see cref="MediaFrame"/>.
        /// If no frames have been written, returns <see cref="DateTime.MaxValue"/>. 
        /// </summary>
        DateTime LastMediaFrameStartTime { get; }

        /// <summary>
        /// Returns position of the beginning of the next frame.
        /// </summary>
        long CurrentPosition { get; }

        /// <summary>
        /// Adds specified media frame to the sync file.
        /// </summary>
        long AddMediaFrame(MediaFrame mediaFrame);

        /// <summary>
        /// Flushes buffer.
        /// </summary>
        void Flush();
    }
}
