/*
 * Looks up a metadata stream by timestamp.
 */
using System;
using System.IO;

namespace AcsCore.MediaFileFormat.Metadata
{
    public interface IMetadataStreamSearcher
    {
        Stream GetMetadataStream(DateTime timestamp);
    }
}
