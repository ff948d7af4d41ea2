/*
 * Writes frames through a BinaryWriter. Before the first frame it writes the handler's current
 * format version as a uint32, then writes each frame in the form the handler stores it. Offsets
 * come from adding up the byte counts the handler returns, not from the stream.
 */
using System;
using System.IO;
using Axis.Core.Contracts;
using Axis.MediaStreaming;
using Axis.MediaStreaming.MediaExceptions;

namespace AcsCore.MediaFileFormat
{
    /// <summary>
    /// Writes the frames of a media file, after the version of the format it writes.
    /// </summary>
    public class MediaFormatWriter : FormatWriter, IMediaFormatWriter
    {
        private readonly IMediaFileFormatHandler mediaFileFormatHandler;

        public MediaFormatWriter(IMediaFileFormatHandler mediaFileFormatHandler, BinaryWriter writer) : base(writer)
        {
            Parameter.RequiresNotNull(mediaFileFormatHandler);
            Parameter.RequiresNotNull(writer);

            this.mediaFileFormatHandler = mediaFileFormatHandler;
        }

        /// <summary>
        /// MaxValue until the first frame is added.
        /// </summary>
        public DateTime LastMediaFrameStartTime { get; private set; } = DateTime.MaxValue;

        public long CurrentPosition { get; private set; }

        public long AddMediaFrame(MediaFrame mediaFrame)
        {
            // Zero means nothing has been written yet. The first frame gets offset 4; if writing
            // it returns 100 bytes, the next frame gets 104.
            if (CurrentPosition == 0)
            {
                try
                {
                    Writer.Write((uint)mediaFileFormatHandler.CurrentVersion);
                }
                catch (IOException e)
                {
                    throw new WriteMediaException("Could not write version number.", e);
                }

                CurrentPosition = sizeof(uint);
            }

            // Taken before the write, so it is where this frame begins; FileFormatWriter stores it
            // as the index entry's Index.
            var resultOffset = CurrentPosition;
            var storedMediaFrame = mediaFileFormatHandler.ToStoredMediaFrame(mediaFrame);
            CurrentPosition += mediaFileFormatHandler.WriteFrame(storedMediaFrame, Writer);
            LastMediaFrameStartTime = mediaFrame.StartTime;
            return resultOffset;
        }
    }
}
