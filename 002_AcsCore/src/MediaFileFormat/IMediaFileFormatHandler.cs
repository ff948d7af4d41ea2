using System.IO;
using Axis.MediaStreaming;

namespace AcsCore.MediaFileFormat
{
    /// <summary>
    /// Converts between MediaFrame and StoredMediaFrame and serializes stored frames through binary
    /// readers and writers.
    /// </summary>
    public interface IMediaFileFormatHandler
    {
        MediaFileFormatVersion CurrentVersion { get; }

        /// <summary>
        /// Creates a new <see cref="MediaFrame"/> instance from a <see cref="StoredMediaFrame"/> instance.
        /// </summary>
        MediaFrame ToMediaFrame(StoredMediaFrame storedMediaFrame, VideoEncoding videoEncoding, AudioEncoding audioEncoding);

        /// <summary>
        /// Creates a new <see cref="StoredMediaFrame"/> instance from a <see cref="MediaFrame"/> instance.
        /// </summary>
        StoredMediaFrame ToStoredMediaFrame(MediaFrame frame);

        int WriteFrame(StoredMediaFrame frame, BinaryWriter writer);

        /// <summary>
        /// Reading takes a version argument while WriteFrame takes none, so the written layout
        /// cannot be chosen per call.
        /// </summary>
        StoredMediaFrame ReadFrame(BinaryReader reader, MediaFileFormatVersion version);
    }
}
