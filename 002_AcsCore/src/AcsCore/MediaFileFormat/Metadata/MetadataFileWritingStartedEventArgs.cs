using System;

namespace AcsCore.MediaFileFormat.Metadata
{
    /// <summary>
    /// Event args for when writing of a metadata file has been started.
    /// </summary>
    public class MetadataFileWritingStartedEventArgs : EventArgs
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="fileWriterId">The file writer id.</param>
        public MetadataFileWritingStartedEventArgs(FileWriterId fileWriterId)
        {
            // Set only here, and read-only to callers.
            this.FileWriterId = fileWriterId;
        }

        /// <summary>
        /// The file writer id.
        /// </summary>
        public FileWriterId FileWriterId { get; private set; }
    }
}
