using System;
using Axis.MediaStreaming;

namespace AcsCore.MediaStreaming
{
    /// <summary>
    /// Represents a filter that splits an incoming media frame stream into many media frame streams.
    /// </summary>
    public interface IMediaFrameSplitter : IWriteFilter<MediaFrame>, IDisposable
    {
        /// <summary>
        /// Gets a new splitter output of this instance.
        /// </summary>
        /// <param name="doIncludePreRollFrames">When true, includes pre-roll frames from the current position.</param>
        /// <param name="availableFrameTimeout">Timeout value for taking available frames from the output. Set null to disable.</param>
        /// <param name="isBufferOverflown">Callback for buffer overflown. May be called in caller thread.</param>
        /// <returns>A new splitter output.</returns>
        IMediaFrameSplitterOutput GetSplitterOutput(bool doIncludePreRollFrames, TimeSpan? availableFrameTimeout, MediaFrameSplitter.IsSplitterBufferOverflown isBufferOverflown);
    }
}
