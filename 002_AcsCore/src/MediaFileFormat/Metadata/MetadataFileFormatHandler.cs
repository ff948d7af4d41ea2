/*
 * Serializes metadata frames into a flat binary record and reads them back. The record holds a
 * uint major format, a one-byte sync flag, the start time as a DateTime binary long, a length,
 * then the payload. Writing always uses this single layout, while reading takes a version number
 * and parses only version 0. The reader validates each header field in order and rewraps I/O and
 * time stamp errors as ParseMediaException.
 */
using System;
using System.IO;
using AcsCore.MediaStreaming;
using Axis.Core.Contracts;
using Axis.Core.Logging;
using Axis.MediaStreaming;
using Axis.MediaStreaming.MediaExceptions;

namespace AcsCore.MediaFileFormat.Metadata
{
    public static class MetadataFileFormatHandler
    {
        public const string DefaultFileNameSuffix = ".acsmd";

        public static uint CurrentVersion => 0;

        /// <summary>
        /// Upper bound of 10 MiB (10,485,760 bytes) on a payload being read; it also keeps the
        /// later cast of the uint length to int non-negative.
        /// </summary>
        private const int MaxAllowedFrameSize = 10 * 1024 * 1024;

        public static int WriteMetadataFrame(MediaFrame frame, BinaryWriter writer)
        {
            Parameter.RequiresNotNull(frame, nameof(frame));
            Parameter.RequiresNotNull(writer, nameof(writer));

            try
            {
                writer.Write((uint)MajorFormat.Metadata);
                writer.Write(frame.IsSyncPoint);
                writer.Write(frame.StartTime.ToBinary());
                writer.Write(frame.Data.Length);
                writer.Write(frame.GetData());
            }
            catch (IOException e)
            {
                throw new WriteMediaException("Could not write media frame to file format.", e);
            }

            // Reports the bytes written from the field sizes: a 100-byte payload gives 4 + 1 + 8 +
            // 4 + 100 = 117.
            return sizeof(uint) + sizeof(bool) + sizeof(long) + sizeof(int) + (int)frame.Data.Length;
        }

        public static MediaFrame ReadMetadataFrame(BinaryReader reader, uint version)
        {
            Parameter.RequiresNotNull(reader, nameof(reader));

            if (version == 0)
            {
                return ReadVersion0(reader);
            }

            var errorMessage = $"Reading from metadata file version {version} is not supported.";
            throw new UnsupportedVersionMediaException(errorMessage);
        }

        private static MediaFrame ReadVersion0(BinaryReader reader)
        {
            uint dataLength;
            MajorFormat majorFormat;
            bool isSyncPoint;
            DateTime time;
            byte[] frameData;
            MediaFrame frame;

            try
            {
                majorFormat = (MajorFormat)reader.ReadUInt32();
                // Rejects any major format other than Metadata before reading further, so parsing
                // stops at the first field when the record is not a metadata frame.
                CheckMajorFormat(majorFormat);
                isSyncPoint = reader.ReadBoolean();
                try
                {
                    time = DateTime.FromBinary(reader.ReadInt64());
                }
                catch (ArgumentException e)
                {
                    throw new ParseMediaException("Found invalid time stamp.", e);
                }
                dataLength = reader.ReadUInt32();
                if (dataLength > MaxAllowedFrameSize)
                {
                    throw new ParseMediaException($"Found invalid data length: {dataLength}");
                }

                // BinaryReader.ReadBytes returns a shorter array at end of stream instead of
                // throwing, so a truncated payload is caught only by the length check after the
                // frame is built.
                frameData = reader.ReadBytes((int)dataLength);
                frame = new MediaFrame(majorFormat, isSyncPoint.GetFrameType(), isEndOfData: false, time: time, data: frameData);
            }
            catch (IOException e)
            {
                throw new ParseMediaException("Could not read media frame from file format.", e);
            }

            ThrowIfIncorrectDataLength(frame, dataLength);
            return frame;
        }

        private static void CheckMajorFormat(MajorFormat majorFormat)
        {
            if (majorFormat != MajorFormat.Metadata)
            {
                throw new ParseMediaException($"Invalid MajorFormat found: {majorFormat}");
            }
        }

        private static void ThrowIfIncorrectDataLength(MediaFrame frame, uint dataLength)
        {
            // Only a short read fails, since ReadBytes never returns more bytes than requested.
            if (frame.Data.Length < dataLength)
            {
                throw new ParseMediaException(
                      $"Requested reading {dataLength} bytes frame data. "
                    + $"Result was {frame.Data.Length} bytes.");
            }
        }
    }
}
