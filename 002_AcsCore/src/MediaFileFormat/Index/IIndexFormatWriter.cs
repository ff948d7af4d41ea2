using Axis.Core.Contracts;

namespace AcsCore.MediaFileFormat.Index
{
    /// <summary>
    /// Write filter that handles serialization for index streams.
    /// </summary>
    public interface IIndexFormatWriter
    {
        /// <summary>
        /// Adds a frame to the index stream.
        /// </summary>
        /// <param name="frame">The frame to add information about.</param>
        void AddFrame(IndexFrameHeader frame);

        /// <summary>
        /// Closes the current index stream section.
        /// </summary>
        void CloseSection();

        /// <summary>
        /// Starts a new index stream section. Consecutive calls to this method without calling CloseSection() inbetween is undefined.
        /// </summary>
        void StartSection();

        /// <summary>
        /// Flushes the index and any internal buffers.
        /// </summary>
        void Flush();
    }
}
