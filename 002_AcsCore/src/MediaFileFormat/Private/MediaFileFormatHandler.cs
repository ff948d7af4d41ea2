/*
 * Converts media frames to and from a stored form that carries a format version and a checksum,
 * and reads and writes that stored form as binary records. Writing always produces the Version5
 * layout: uint major format, byte frame type, DateTime binary long, uint checksum, int length,
 * then the payload. Reading dispatches on a caller-supplied version to one parser per layout.
 * Version2 to Version4 store a bool sync flag in place of the frame type byte, and Version2 and
 * Version3 accept a wider set of major formats. ToMediaFrame verifies the checksum and then
 * patches frames from older versions through the conversion service.
 */
using System;
using System.IO;
using System.Linq;
using AcsCore.MediaStreaming;
using Axis.Core.Contracts;
using Axis.Core.Logging;
using Axis.MediaStreaming;
using Axis.MediaStreaming.MediaExceptions;

namespace AcsCore.MediaFileFormat.Private
{
    internal class MediaFileFormatHandler : IMediaFileFormatHandler
    {
        /// <summary>
        /// Used only by ToMediaFrame, to rebuild image frames and strip audio payload bytes for
        /// frames stored by older versions.
        /// </summary>
        private readonly IStoredFrameConversionService storedFrameConversionService;
        private readonly ILog log = Log.Create();

        public MediaFileFormatVersion CurrentVersion { get; } = MediaFileFormatVersion.Version5;

        /// <summary>
        /// Payload cap of 100 MiB (104,857,600 bytes), enforced on both write and read; on read it
        /// also keeps the uint to int cast of the length non-negative.
        /// </summary>
        private static readonly int MaxAllowedFrameSize = 100 * 1024 * 1024;

        public MediaFileFormatHandler(IStoredFrameConversionService storedFrameConversionService)
        {
            this.storedFrameConversionService = storedFrameConversionService;
        }

        public MediaFrame ToMediaFrame(StoredMediaFrame storedMediaFrame, VideoEncoding videoEncoding, AudioEncoding audioEncoding)
        {
            var data = storedMediaFrame.Data;
            // The checksum is checked against the data as stored, before any repair or header
            // stripping changes it.
            ThrowIfInvalidChecksum(storedMediaFrame, data);

            // Versions are compared by their enum values. Old image frames are not copied: the
            // service builds a new frame from the repaired media types, so the stored time and
            // frame type are not passed on here.
            if ((storedMediaFrame.Version <= MediaFileFormatVersion.Version3) &&
                (storedMediaFrame.MajorFormat == MajorFormat.Image))
            {
                return storedFrameConversionService.GetRepairedMediaTypeFrame(storedMediaFrame.Data);
            }

            // For audio stored at Version2 or earlier with AacHbr encoding, the service drops the
            // first four bytes of the payload; all other frames keep their data unchanged.
            if ((storedMediaFrame.Version <= MediaFileFormatVersion.Version2) &&
                (storedMediaFrame.MajorFormat == MajorFormat.Audio && audioEncoding == AudioEncoding.AacHbr))
            {
                data = storedFrameConversionService.GetFrameDataWithoutAacHbrAuHeaderBytes(storedMediaFrame.Data);
            }

            return new MediaFrame(
                storedMediaFrame.MajorFormat,
                storedMediaFrame.FrameType,
                isEndOfData: false,
                time: storedMediaFrame.Time,
                data: data);
            }

        public StoredMediaFrame ToStoredMediaFrame(MediaFrame frame)
        {
            // The checksum is computed from the whole MediaFrame, while ToMediaFrame later
            // verifies it against the stored data and time only. The result is stamped with
            // CurrentVersion, so WriteFrame stores it in the Version5 layout.
            var checksum = SimpleChecksumDigitalSignature.CalculateDigitalSignature(frame);

            return new StoredMediaFrame(CurrentVersion, frame.MajorFormat, frame.FrameType, frame.StartTime, checksum, frame.GetData());
        }

        public int WriteFrame(StoredMediaFrame frame, BinaryWriter writer)
        {
            Parameter.RequiresNotNull(frame, nameof(frame));
            Parameter.RequiresNotNull(writer, nameof(writer));
            // A stored frame without a checksum cannot be written, because the record has a fixed
            // checksum field.
            Parameter.Requires(frame.Checksum.HasValue);

            // Size and major format are validated before any byte is written, so a rejected frame
            // leaves the writer untouched.
            ThrowIfWriteMoreThanAllowedFrameSize(frame.Data);
            CheckMajorFormat(frame.MajorFormat);
            log.Trace("Write frame");

            try
            {
                writer.Write((uint) frame.MajorFormat);
                writer.Write((byte) frame.FrameType);
                writer.Write(frame.Time.ToBinary());
                writer.Write(frame.Checksum.Value);
                writer.Write(frame.Data.Length);
                writer.Write(frame.Data);
            }
            catch (Exception e) when (e.IsNotFatal())
            {
                // Any non-fatal failure during writing is rewrapped, not only I/O errors; the
                // writer may then hold a partly written record.
                throw new GeneralMediaException("Could not write media frame to file format.", e);
            }

            // The header is 21 bytes (4 + 1 + 8 + 4 + 4), so a 1,000-byte payload returns 1,021.
            return sizeof(uint) + sizeof(byte) + sizeof(long) + sizeof(uint) + sizeof(int) + frame.Data.Length;
        }


        public StoredMediaFrame ReadFrame(BinaryReader reader, MediaFileFormatVersion version)
        {
            Parameter.RequiresNotNull(reader, nameof(reader));

            // The version comes from the caller and not from the stream, so it must match the
            // layout the frames were written in. Version2 to Version5 each have a reader, and any
            // other version throws UnsupportedVersionMediaException.
            switch (version)
            {
                case MediaFileFormatVersion.Version2: return ReadVersion2(reader);
                case MediaFileFormatVersion.Version3: return ReadVersion3(reader);
                case MediaFileFormatVersion.Version4: return ReadVersion4(reader);
                case MediaFileFormatVersion.Version5: return ReadVersion5(reader);
            }

            var errorMessage = $"Reading from media file version {version} is not supported.";
            throw new UnsupportedVersionMediaException(errorMessage);
        }

        /// <summary>
        /// Version2 and Version3 share one layout: uint major format, bool sync flag, time, uint
        /// checksum, uint length, then the payload. Only the version stamped on the result differs,
        /// and that stamp decides which repairs ToMediaFrame applies.
        /// </summary>
        private static StoredMediaFrame ReadVersion2(BinaryReader reader)
        {
            uint checksum;
            uint dataLength;
            MajorFormat majorFormat;
            bool isSyncPoint;
            DateTime time;
            byte[] frameData;

            try
            {
                majorFormat = (MajorFormat)reader.ReadUInt32();
                // Unlike Version4 and later, Timestamp and None frames are accepted here and
                // passed through.
                CheckMajorFormatVersion3AndEarlier(majorFormat);
                // A bool can give at most two distinct frame types through GetFrameType.
                isSyncPoint = reader.ReadBoolean();
                try
                {
                    time = DateTime.FromBinary(reader.ReadInt64());
                }
                catch (ArgumentException e)
                {
                    throw new ParseMediaException("Found invalid time stamp.", e);
                }
                checksum = reader.ReadUInt32();
                dataLength = reader.ReadUInt32();
                if (dataLength > MaxAllowedFrameSize)
                {
                    throw new ParseMediaException($"Found invalid data length: {dataLength}");
                }

                // At end of stream, a short read returns fewer bytes instead of throwing;
                // ThrowIfIncorrectDataLength catches that after the frame is built.
                frameData = reader.ReadBytes((int) dataLength);
            }
            catch (IOException e)
            {
                throw new ParseMediaException("Could not read media frame from file format.", e);
            }

            var frame = new StoredMediaFrame(MediaFileFormatVersion.Version2, majorFormat, isSyncPoint.GetFrameType(), time, checksum, frameData);
            ThrowIfIncorrectDataLength(frameData, dataLength);
            return frame;
        }

        private static StoredMediaFrame ReadVersion3(BinaryReader reader)
        {
            uint checksum;
            uint dataLength;
            MajorFormat majorFormat;
            bool isSyncPoint;
            DateTime time;
            byte[] frameData;

            try
            {
                majorFormat = (MajorFormat)reader.ReadUInt32();
                CheckMajorFormatVersion3AndEarlier(majorFormat);
                isSyncPoint = reader.ReadBoolean();
                try
                {
                    time = DateTime.FromBinary(reader.ReadInt64());
                }
                catch (ArgumentException e)
                {
                    throw new ParseMediaException("Found invalid time stamp.", e);
                }
                checksum = reader.ReadUInt32();
                dataLength = reader.ReadUInt32();
                if (dataLength > MaxAllowedFrameSize)
                {
                    throw new ParseMediaException($"Found invalid data length: {dataLength}");
                }

                frameData = reader.ReadBytes((int) dataLength);
            }
            catch (IOException e)
            {
                throw new ParseMediaException("Could not read media frame from file format.", e);
            }

            // This version stamp is the only difference from ReadVersion2. It makes ToMediaFrame
            // still repair image frames but no longer strip audio bytes.
            var frame = new StoredMediaFrame(MediaFileFormatVersion.Version3, majorFormat, isSyncPoint.GetFrameType(), time, checksum, frameData);
            ThrowIfIncorrectDataLength(frameData, dataLength);
            return frame;
        }

        /// <summary>
        /// Uses the same byte layout as Version2 and Version3, but accepts only Image, Video and
        /// Audio, and reports time stamp and length errors as ByteSerializationMediaException. End
        /// of stream inside a header field still becomes ParseMediaException, because
        /// EndOfStreamException is an IOException.
        /// </summary>
        private static StoredMediaFrame ReadVersion4(BinaryReader reader)
        {
            uint checksum;
            uint dataLength;
            MajorFormat majorFormat;
            bool isSyncPoint;
            DateTime time;
            byte[] frameData;

            try
            {
                majorFormat = (MajorFormat)reader.ReadUInt32();
                // CheckMajorFormat throws GeneralMediaException, which the IOException handler
                // does not catch.
                CheckMajorFormat(majorFormat);
                isSyncPoint = reader.ReadBoolean();
                try
                {
                    time = DateTime.FromBinary(reader.ReadInt64());
                }
                catch (ArgumentException e)
                {
                    throw new ByteSerializationMediaException("Found invalid time stamp.", e);
                }
                checksum = reader.ReadUInt32();
                dataLength = reader.ReadUInt32();
                if (dataLength > MaxAllowedFrameSize)
                {
                    throw new ByteSerializationMediaException($"Found invalid data length: {dataLength}");
                }

                frameData = reader.ReadBytes((int) dataLength);
            }
            catch (IOException e)
            {
                throw new ParseMediaException("Could not read media frame from file format.", e);
            }


            var frame = new StoredMediaFrame(MediaFileFormatVersion.Version4, majorFormat, isSyncPoint.GetFrameType(), time, checksum, frameData);
            ThrowIfIncorrectDataLength(frame.Data, dataLength);
            return frame;
        }

        /// <summary>
        /// Replaces the bool sync flag with a byte frame type. The header length stays the same,
        /// because both take one byte.
        /// </summary>
        private static StoredMediaFrame ReadVersion5(BinaryReader reader)
        {
            uint checksum;
            uint dataLength;
            MajorFormat majorFormat;
            FrameType frameType;
            DateTime time;
            byte[] frameData;

            try
            {
                majorFormat = (MajorFormat)reader.ReadUInt32();
                CheckMajorFormat(majorFormat);
                frameType = (FrameType)reader.ReadByte();
                // Byte values outside the three accepted frame types are rejected here instead of
                // being passed on as undefined enum values.
                CheckFrameType(frameType);
                try
                {
                    time = DateTime.FromBinary(reader.ReadInt64());
                }
                catch (ArgumentException e)
                {
                    throw new ByteSerializationMediaException("Found invalid time stamp.", e);
                }
                checksum = reader.ReadUInt32();
                dataLength = reader.ReadUInt32();
                if (dataLength > MaxAllowedFrameSize)
                {
                    throw new ByteSerializationMediaException($"Found invalid data length: {dataLength}");
                }

                frameData = reader.ReadBytes((int)dataLength);
            }
            catch (IOException e)
            {
                throw new ParseMediaException("Could not read media frame from file format.", e);
            }


            var frame = new StoredMediaFrame(MediaFileFormatVersion.Version5, majorFormat, frameType, time, checksum, frameData);
            ThrowIfIncorrectDataLength(frame.Data, dataLength);
            return frame;
        }

        /// <summary>
        /// Sets the major formats allowed for Version4 and later and for writing.
        /// </summary>
        private static void CheckMajorFormat(MajorFormat majorFormat)
        {
            if ((majorFormat != MajorFormat.Image) &&
                (majorFormat != MajorFormat.Video) &&
                (majorFormat != MajorFormat.Audio))
            {
                throw new GeneralMediaException($"Invalid MajorFormat found: {majorFormat}");
            }
        }

        private static void CheckFrameType(FrameType frameType)
        {
            if ((frameType != FrameType.Normal) &&
                (frameType != FrameType.SyncPoint) &&
                (frameType != FrameType.MultiplexingStarted))
            {
                throw new GeneralMediaException($"Invalid frame type found: {frameType}");
            }
        }
        
        private static void CheckMajorFormatVersion3AndEarlier(MajorFormat majorFormat)
        {
            if ((majorFormat != MajorFormat.Image) &&
                (majorFormat != MajorFormat.Timestamp) &&
                (majorFormat != MajorFormat.None) &&
                (majorFormat != MajorFormat.Video) &&
                (majorFormat != MajorFormat.Audio))
            {
                throw new GeneralMediaException($"Invalid MajorFormat found: {majorFormat}");
            }
        }

        private static void ThrowIfIncorrectDataLength(byte[] frameData, uint dataLength)
        {
            // Runs after the read has finished: since ReadBytes never returns more than requested,
            // a shorter array means the stream ended inside the payload.
            if (frameData.Length < dataLength)
            {
                throw new ByteSerializationMediaException(
                      $"Requested reading {dataLength} bytes frame data. "
                    + $"Result was {frameData.Length} bytes.");
            }
        }

        private static void ThrowIfWriteMoreThanAllowedFrameSize(byte[] frameData)
        {
            if (frameData.Length > MaxAllowedFrameSize)
            {
                throw new ByteSerializationMediaException(
                      $"Tried to write frame of size {frameData.Length}. "
                    + $"Maximum allowed size is {MaxAllowedFrameSize}");
            }
        }

        private static void ThrowIfInvalidChecksum(StoredMediaFrame storedMediaFrame, byte[] data)
        {
            // Frames without a checksum skip verification entirely. Any result other than Invalid
            // counts as acceptable, so only an Invalid result throws.
            if (storedMediaFrame.Checksum.HasValue)
            {
                var isValid = (SimpleChecksumDigitalSignature.VerifyDigitalSignature(data, storedMediaFrame.Time, storedMediaFrame.Checksum.Value) != DigitalSignatureResult.Invalid);
                if (!isValid)
                {
                    throw new GeneralMediaException("Found invalid digital signature.");
                }
            }
        }
    }
}
