/*
 * A media frame reader for metadata whose reading can be limited to a time interval.
 */
using System;
using Axis.MediaStreaming;

namespace AcsCore.MediaFileFormat.Metadata
{
    public interface IMetadataFileReader : IMediaFrameReader
    {
        void SetTimeInterval(DateTime startTime, DateTime stopTime);
    }
}
