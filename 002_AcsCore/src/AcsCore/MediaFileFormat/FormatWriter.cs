/*
 * Holds the BinaryWriter shared by the recording format writers and flushes it, turning flush
 * failures into media exceptions so callers catch one family of errors.
 */
using System;
using System.IO;
using Axis.MediaStreaming.MediaExceptions;

namespace AcsCore.MediaFileFormat
{
    /// <summary>
    /// Base of the writers of the recording file formats.
    /// </summary>
    public abstract class FormatWriter
    {
        /// <summary>
        /// The writer is kept as given; nothing here checks it for null or disposes it.
        /// </summary>
        protected FormatWriter(BinaryWriter writer)
        {
            Writer = writer;
        }

        protected BinaryWriter Writer { get; }

        /// <summary>
        /// Flushes buffer.
        /// </summary>
        public void Flush()
        {
            try
            {
                Writer.Flush();
            }
            catch (IOException e)
            {
                // The IOException stays attached as the inner exception.
                throw new WriteMediaException("Could not flush the stream.", e);
            }
            catch (UnauthorizedAccessException e)
            {
                throw new UnauthorizedAccessMediaException("Could not flush the stream.", e);
            }
        }
    }
}
