using System.Collections.Generic;
using Axis.MediaStreaming;
using JetBrains.Annotations;

namespace AcsCore.MediaStreaming
{
    /// <summary>
    /// Keeps a list of frames for pre-rolling.
    /// </summary>
    public interface IPreRollBuffer
    {
        /// <summary>
        /// Adds a frame to the buffer.
        /// </summary>
        /// <param name="frame">The frame to add.</param>
        void AddFrame([NotNull] MediaFrame frame);

        /// <summary>
        /// Gets a media type, a sync frame if any, and subsequent content frames.
        /// </summary>
        /// <returns>Media type, sync frame if any, and subsequent content frames.</returns>
        IReadOnlyList<MediaFrame> GetPreRollFrames();
    }
}
