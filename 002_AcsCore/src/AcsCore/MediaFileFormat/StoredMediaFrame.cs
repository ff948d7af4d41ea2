/*
 * Holds one frame as read from a recording: format version, kind, time, optional checksum and raw
 * bytes. Only FrameType can be changed after construction.
 */
using System;
using Axis.MediaStreaming;

namespace AcsCore.MediaFileFormat
{
    public class StoredMediaFrame
    {
        public StoredMediaFrame(MediaFileFormatVersion version, MajorFormat majorFormat,
            FrameType frameType, DateTime time, uint? checksum, byte[] data)
        {
            Version = version;
            MajorFormat = majorFormat;
            FrameType = frameType;
            Time = time;
            Checksum = checksum;
            Data = data;
        }

        public MediaFileFormatVersion Version { get; }

        public MajorFormat MajorFormat { get; }

        /// <summary>
        /// Derived from FrameType, so it follows any later change to that settable property.
        /// </summary>
        public bool IsSyncPoint => FrameType == FrameType.SyncPoint;

        public FrameType FrameType { get; set; }

        public DateTime Time { get; }

        public uint? Checksum { get; }

        public byte[] Data { get; }
    }
}
