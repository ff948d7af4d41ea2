using System;
using System.IO;
using Axis.Core.Contracts;
using Axis.MediaStreaming;
using Axis.MediaStreaming.MediaExceptions;

namespace AcsCore.MediaFileFormat.Metadata
{

    /// <summary>
    /// Metadata format writer for writing a metadata file.
    /// </summary>
    public class MetadataFormatWriter : FormatWriter, IMetadataFormatWriter
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public MetadataFormatWriter(BinaryWriter writer) : base(writer)
        {
            Parameter.RequiresNotNull(writer);

            long position;
            try
            {
                position = writer.BaseStream.Position;
            }
            catch (IOException e)
            {
                throw new WriteMediaException("Stream position could not be read.", e);
            }
            catch (UnauthorizedAccessException e)
            {
                throw new UnauthorizedAccessMediaException("Stream position could not be read.", e);
            }

            // CurrentPosition counts from zero and the version header goes at offset 0. An already
            // written stream would therefore misplace both.
            if (position != 0)
            {
                throw new ArgumentException(@"Position of base stream must be 0.", nameof(writer));
            }

            var version = MetadataFileFormatHandler.CurrentVersion; // Current version
            Asserter.Requires((ulong)version <= uint.MaxValue);
        }


        /// <summary>
        /// Retrieves the start time of the most recently added frame.
        /// </summary>
        public DateTime LastMediaFrameStartTime { get; private set; }


        /// <summary>
        /// Retrieves the stream's current position.
        /// </summary>
        public long CurrentPosition { get; private set; }


        /// <summary>
        /// Writes the specified metadata frame to the metadata file.
        /// </summary>
        /// <param name="mediaFrame">The metadata frame to be written to the metadata file.</param>
        /// <returns>The offset within the input stream where this frame begins.</returns>
        public long AddMetadataFrame(MediaFrame mediaFrame)
        {
            // The header is written lazily, so a file that receives no frames stays empty.
            if (CurrentPosition == 0)
            {
                try
                {
                    Writer.Write(MetadataFileFormatHandler.CurrentVersion);
                    Writer.Flush();
                }
                catch (IOException e)
                {
                    throw new WriteMediaException("Could not write version number.", e);
                }

                // Four bytes, for the UInt32 version header that MetadataFormatReader reads first.
                CurrentPosition = 4;
            }

            // The first frame returns offset 4. The next returns 4 plus the byte count
            // WriteMetadataFrame reported for the first frame.
            var resultOffset = CurrentPosition;
            LastMediaFrameStartTime = mediaFrame.StartTime;
            CurrentPosition += MetadataFileFormatHandler.WriteMetadataFrame(mediaFrame, Writer);
            return resultOffset;
        }


        private void RaiseEvent<T>(EventHandler<T> handler, T e)
            where T : EventArgs
        {
            if (handler != null)
            {
                handler(this, e);
            }
        }
    }
}
