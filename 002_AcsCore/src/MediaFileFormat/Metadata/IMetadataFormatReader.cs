using System;
using Axis.MediaStreaming;

namespace AcsCore.MediaFileFormat.Metadata
{
    /// <summary>
    /// Keeps track of current reading position in a metadata stream.
    /// </summary>
    public interface IMetadataFormatReader
    {
        long Position { get; set; }

        MediaFrame GetFrame();

        /// <summary>
        /// Offers a time-based alternative to setting Position directly.
        /// </summary>
        void SetStartTime(DateTime startTime);
    }
}
