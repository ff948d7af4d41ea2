using System;
using Axis.MediaStreaming;

namespace AcsCore.MediaFileFormat.Metadata
{
    /// <summary>
    /// Write filter that handles serialization for metadata streams.
    /// </summary>
    public interface IMetadataFormatWriter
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
        /// Adds specified media frame to the metadata file.
        /// </summary>
        long AddMetadataFrame(MediaFrame mediaFrame);

        /// <summary>
        /// Flushes buffer.
        /// </summary>
        void Flush();
    }
}
