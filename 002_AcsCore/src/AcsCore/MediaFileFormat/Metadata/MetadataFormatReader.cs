using System;
using System.IO;
using Axis.Core.Contracts;
using Axis.Core.Logging;
using Axis.MediaStreaming;
using Axis.MediaStreaming.MediaExceptions;
using CA.Core.Extensions.System;

namespace AcsCore.MediaFileFormat.Metadata
{
    /// <summary>
    /// Metadata format reader.
    /// </summary>
    public class MetadataFormatReader : IMetadataFormatReader
    {
        private readonly BinaryReader reader;
        private bool isInitialized;
        private uint formatVersion;
        private DateTime latestFrameTime = DateTime.MinValue;
        private DateTime targetFrameTime = DateTime.MinValue;


        /// <summary>
        /// Constructor.
        /// </summary>
        public MetadataFormatReader(BinaryReader reader)
        {
            Parameter.RequiresNotNull(reader);
            Parameter.Requires(reader.BaseStream.CanSeek);

            this.reader = reader;
        }


        /// <inheritdoc />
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


        /// <inheritdoc />
        public MediaFrame GetFrame()
        {
            try
            {
                InitializeIfNecessary();
                MediaFrame mediaFrame;
                do
                {
                    mediaFrame = MetadataFileFormatHandler.ReadMetadataFrame(reader, formatVersion);
                    latestFrameTime = mediaFrame.StartTime;
                } while (latestFrameTime < targetFrameTime);

                targetFrameTime = mediaFrame.StartTime;
                return mediaFrame;
            }
            catch (MediaException e)
            {
                if (e.InnerException is EndOfStreamException)
                {
                    return MediaFrame.CreateEndOfStreamFrame(EndOfStreamDescription.ReadError);
                }

                throw;
            }
        }


        /// <inheritdoc />
        public void SetStartTime(DateTime startTime)
        {
            Log.Debug("Set start time {0}", startTime.ToDetailedString());
            targetFrameTime = startTime;
        }


        private void InitializeIfNecessary()
        {
            if (!isInitialized)
            {
                this.Initialize();
            }
        }


        private void Initialize()
        {
            try
            {
                this.formatVersion = this.reader.ReadUInt32();
            }
            catch (IOException e)
            {
                throw new Axis.MediaStreaming.MediaExceptions.ReadMediaException("Could not read format version.", e);
            }
            catch (OperationCanceledException e)
            {
                throw new GeneralMediaException("Could not read format version.", e);
            }

            Log.Debug($"Found media file version {formatVersion}");
            this.isInitialized = true;
        }


    }
}
