using System;
using System.IO;
using Axis.MediaStreaming;
using Axis.MediaStreaming.MediaExceptions;

namespace AcsCore.MediaFileFormat.Index
{
    /// <summary>
    /// Class handling the index file format using semantics.
    /// </summary>
    public static class IndexFileFormatHandler
    {
        /// <summary>
        /// The default file name suffix for index files.
        /// </summary>
        public const string DefaultFileNameSuffix = ".acsi";


        /// <summary>
        /// The current index file version.
        /// </summary>
        public static readonly uint CurrentVersion = 1;


        /// <summary>
        /// Offset used to indicate that there are no more sections.
        /// </summary>
        public static readonly long NoMoreSectionOffset = -1;


        /// <summary>
        /// Offset used to indicate that there are no more frames.
        /// </summary>
        public static readonly long NoMoreFrameOffset = -1;


        /// <summary>
        /// Shared so that every index structure reports an unsupported version with the same
        /// message.
        /// </summary>
        internal static UnsupportedVersionMediaException CreateUnsupportedVersionMediaException(uint version)
        {
            return new UnsupportedVersionMediaException($"Reading from index file version {version} is not supported.");
        }
    }

    internal class IndexFileHeader
    {
        public long FirstSectionOffset { get; set; }

        /// <summary>
        /// The total size of the header.
        /// </summary>
        public static long Size => 8;


        public void Write(BinaryWriter writer)
        {
            ArgumentNullException.ThrowIfNull(writer, nameof(writer));
            try
            {
                writer.Write(FirstSectionOffset);
            }
            catch (IOException e)
            {
                throw new WriteMediaException("Could not write index file header.", e);
            }
        }


        public void Read(BinaryReader reader, uint version)
        {
            ArgumentNullException.ThrowIfNull(reader, nameof(reader));

            // Every version up to CurrentVersion is read with this one layout. A newer version is
            // rejected before any byte is consumed.
            if (version <= IndexFileFormatHandler.CurrentVersion)
            {
                try
                {
                    FirstSectionOffset = reader.ReadInt64();
                }
                catch (IOException e)
                {
                    throw new NetworkMediaException("Could not read index file header.", e);
                }
            }
            else
            {
                throw IndexFileFormatHandler.CreateUnsupportedVersionMediaException(version);
            }
        }
    }
}
