using System;
using Axis.MediaStreaming;
using JetBrains.Annotations;

namespace AcsCore.MediaFileFormat.Index
{
    /// <summary>
    /// An index parser that supports seeking.
    /// </summary>
    public interface IIndexFormatParser
    {
        /// <summary>
        /// Gets the version of the index format.
        /// </summary>
        uint FormatVersion { get; }

        DateTime StartTime { get; }

        /// <summary>
        /// StopTime may be null, so callers must handle an index that has no stop time.
        /// </summary>
        [CanBeNull]
        DateTime? StopTime { get; }

        /// <summary>
        /// The versions this parser accepts, as opposed to FormatVersion, which is the version of
        /// the index in use.
        /// </summary>
        uint[] SupportedFormatVersions { get; }

        IndexFrameHeader MediaTypeIndexHeader { get; }

        /// <summary>
        /// Reads and verifies header.
        /// </summary>
        void Initialize();

        /// <summary>
        /// Read the position to the frame that is at <paramref name="startPosition"/>
        /// the given <paramref name="time"/>.
        /// Only readable frames are considered.
        /// </summary>
        /// <param name="time">The reference time.</param>
        /// <param name="startPosition">Start time at or before <paramref name="time"/>
        /// or after.</param>
        /// <param name="formatsToInclude"> List of format types to include </param>
        /// <returns>Returns true if a frame was found within reach. False otherwise.</returns>
        bool Seek(DateTime time, StartPosition startPosition, [NotNull] MajorFormat[] formatsToInclude);

        /// <summary>
        /// Reads an index frame.
        /// </summary>
        /// <returns>The next index.</returns>
        [NotNull]
        IndexFrameHeader Read();
    }
}
