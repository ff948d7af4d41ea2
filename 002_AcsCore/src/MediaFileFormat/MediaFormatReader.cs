/*
 * Reads frames from a seekable media file. The first access to Position or to either GetFrame
 * reads a four-byte format version, as a uint32, from wherever the stream then stands. Every frame
 * after that is decoded by the handler with that version. Frame offsets count from the start of
 * the file, so the first frame sits at 4, just after the version.
 */
using System;
using System.IO;
using Axis.Core.Contracts;
using Axis.Core.Logging;
using Axis.MediaStreaming.MediaExceptions;

namespace AcsCore.MediaFileFormat
{
    /// <summary>
    /// Reads the frames of a media file. The file version is read from the first four bytes, at first use.
    /// </summary>
    public class MediaFormatReader : IMediaFormatReader
    {
        private readonly IMediaFileFormatHandler mediaFileFormatHandler;
        private readonly BinaryReader reader;
        /// <summary>
        /// Set only after the version was read; if the read throws, it stays false and the next
        /// access reads again.
        /// </summary>
        private bool isInitialized;
        private MediaFileFormatVersion formatVersion;

        public MediaFormatReader(IMediaFileFormatHandler mediaFileFormatHandler, BinaryReader reader)
        {
            Parameter.RequiresNotNull(mediaFileFormatHandler);
            Parameter.RequiresNotNull(reader);
            Parameter.Requires(reader.BaseStream.CanSeek);

            this.mediaFileFormatHandler = mediaFileFormatHandler;
            this.reader = reader;
        }

        public long Position
        {
            get
            {
                InitializeIfNecessary();
                return reader.BaseStream.Position;
            }
            set
            {
                InitializeIfNecessary();
                reader.BaseStream.Position = value;
            }
        }

        public StoredMediaFrame GetFrame(long offset)
        {
            // The setter reads the version before it seeks, so on a fresh reader GetFrame(4) reads
            // bytes 0 to 3 as the version, then moves to 4.
            Position = offset;
            return GetFrame();
        }

        public StoredMediaFrame GetFrame()
        {
            InitializeIfNecessary();
            return mediaFileFormatHandler.ReadFrame(reader, formatVersion);
        }

        private void InitializeIfNecessary()
        {
            if (!isInitialized)
            {
                Initialize();
            }
        }

        private void Initialize()
        {
            try
            {
                formatVersion = (MediaFileFormatVersion)reader.ReadUInt32();
            }
            catch (IOException e)
            {
                // EndOfStreamException is an IOException, so a file shorter than four bytes also
                // ends up here.
                throw new ReadMediaException("Could not read format version.", e);
            }

            Log.Debug($"Found media file version {formatVersion}");
            isInitialized = true;
        }
    }
}
