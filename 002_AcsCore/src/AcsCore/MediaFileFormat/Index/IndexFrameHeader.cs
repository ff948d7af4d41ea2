using System;
using System.Globalization;
using System.IO;
using Axis.MediaStreaming;
using Axis.MediaStreaming.MediaExceptions;

namespace AcsCore.MediaFileFormat.Index;

/// <summary>
/// IndexFrameHeader holds the information from a small index header for media frames.
/// </summary>
public class IndexFrameHeader
{
    /// <summary>
    /// Constant to customize size with. Used for frames that only has one or more headers, and no media.
    /// </summary>
    public static uint NoMediaSize { get; } = 0;

    /// <summary>
    /// Gets or sets capture time of this frame.
    /// </summary>
    public DateTime Time { get; set; }

    /// <summary>
    /// Gets or sets which format this frame belongs to; either audio, video or media type.
    /// </summary>
    public MajorFormat MajorFormat { get; set; }

    /// <summary>
    /// Gets or sets if the frame is the beginning of a group of pictures or a sync point, the definition
    /// varies from codec to codec.
    /// </summary>
    /// <remarks>
    /// Typically for a codec, the first frame in any data set is considered a sync point
    /// and therefore must have the Sync point flag enabled. It makes it possible to play from any file
    /// position in a capture file and still be able to start the playing even if playing doesn't begin
    /// from the beginning of the capture file.
    /// In the sequence of frames A->B->C->D->E->F where the Syncpoint flag is set and frame D will be
    /// the next syncpoint within the sequence. It is a syncpoint since a player can start its playing
    /// with frame D without knowing anything of the preceding frames A->B->C.
    /// </remarks>
    public bool IsSyncPoint { get; set; }

    /// <summary>
    /// Gets or sets the size in bytes of the media for this frame.
    /// 0 when <see cref="NoMediaSize"/> is set.
    /// </summary>
    public uint MediaSize { get; set; }

    /// <summary>
    /// Gets the frame header size in bytes.
    /// </summary>
    public static long Size { get; } = 25;

    /// <summary>
    /// Gets or sets the index to the media frame.
    /// </summary>
    public long Index { get; set; }

    /// <summary>
    /// Gets or sets the index to the next frame of same major format.
    /// </summary>
    public long NextFrameOffset { get; set; }

    /// <summary>
    /// Gets or sets the index to the previous frame of same major format.
    /// </summary>
    public long PreviousFrameOffset { get; set; }

    /// <summary>
    /// Writes a single IndexFrameHeader in an index.
    /// </summary>
    /// <param name="writer">Destination writer.</param>
    /// <remarks>
    /// Only version 1 is written.
    /// </remarks>
    /// <exception cref="ArgumentNullException">Throws ArgumentNullException.</exception>
    /// <exception cref="WriteMediaException">Throws WriteMediaException.</exception>
    public void Write(BinaryWriter writer)
    {
        // Layout is 25 bytes, matching Size: ticks (8), major format as int (4), sync flag (1),
        // media size (4), media offset (8). NextFrameOffset and PreviousFrameOffset are not
        // written.
        ArgumentNullException.ThrowIfNull(writer, nameof(writer));

        try
        {
            // Only ticks are stored, so the DateTimeKind is lost and times read back have Kind
            // Unspecified.
            writer.Write(Time.Ticks);
            writer.Write((int)MajorFormat);
            writer.Write(IsSyncPoint);
            writer.Write(MediaSize);
            writer.Write(Index);
        }
        catch (IOException exception)
        {
            throw new WriteMediaException("Could not write index frame header.", exception);
        }
    }

    /// <summary>
    /// Parses a single IndexFrameHeader from an index.
    /// </summary>
    /// <param name="reader">Source reader.</param>
    /// <param name="version">Version of header format. Throws UnsupportedVersionMediaException if unsupported.</param>
    public void Read(BinaryReader reader, uint version)
    {
        ArgumentNullException.ThrowIfNull(reader, nameof(reader));

        // Version 0 has no media size field, so its frame header is 4 bytes shorter: 21 bytes
        // instead of 25.
        switch (version)
        {
            case 0:
                ReadVersion0(reader);
                break;
            case 1:
                ReadVersion1(reader);
                break;
            default:
                throw IndexFileFormatHandler.CreateUnsupportedVersionMediaException(version);
        }
    }

    /// <summary>
    /// Outputs a friendly string representation of the instance of IndexFrameHeader.
    /// </summary>
    /// <returns>String representation in the form of Time=09:05:01.0946000 Format=Audio Size=960 Offset=228.</returns>
    /// <remarks>
    /// For unit test purposes only mostly and for viewing potential. String output can vary depending
    /// on the exact frames instances.
    /// </remarks>
    public override string ToString()
    {
        // Invariant culture keeps the output the same regardless of the current culture.
        return string.Format(CultureInfo.InvariantCulture, "Time={0:HH:mm:ss.fffffff} Format={1} {2}Size={3} Offset={4}",
            Time, MajorFormat, IsSyncPoint ? "SyncPoint " : string.Empty, MediaSize, Index);
    }

    /// <summary>
    /// Compares if obj is an IndexFrameHeader and has the same property values as this instance
    /// of IndexFrameHeader.
    /// </summary>
    /// <param name="obj">IndexFrameHeader to compare this instance with.</param>
    /// <returns>If the IndexFrameHeader instances contain the same property values or not.</returns>
    public override bool Equals(object obj)
    {
        // Equality uses only the five persisted fields and ignores both neighbour offsets. A
        // header written and read back as version 1 therefore equals the original.
        return obj is IndexFrameHeader header && Equals(header);
    }

    /// <summary>
    /// Gets the hash-code of the current instance of the IndexFrameHeader.
    /// </summary>
    /// <returns>The hash-code of the current instance of the IndexFrameHeader.</returns>
    public override int GetHashCode()
    {
        // This must combine the same fields that Equals compares.
        return HashCode.Combine(Time, (int)MajorFormat, IsSyncPoint, MediaSize, Index);
    }

    /// <summary>
    /// Compares if other is an IndexFrameHeader and has the same property values as this instance
    /// of IndexFrameHeader.
    /// </summary>
    /// <param name="other">IndexFrameHeader to compare this instance with.</param>
    /// <returns>If the IndexFrameHeader instances contain the same property values or not.</returns>
    private bool Equals(IndexFrameHeader other)
    {
        return Time.Equals(other.Time)
               && MajorFormat == other.MajorFormat
               && IsSyncPoint == other.IsSyncPoint
               && MediaSize == other.MediaSize
               && Index == other.Index;
    }

    /// <summary>
    /// Parse v0 index.
    /// </summary>
    /// <param name="reader">Source reader.</param>
    /// <exception cref="ParseMediaException">Throws ParseMediaException.</exception>
    private void ReadVersion0(BinaryReader reader)
    {
        try
        {
            Time = ReadHeaderTimestamp(reader);
            // The int is cast without a range check, so an unknown value becomes an undefined
            // MajorFormat.
            MajorFormat = (MajorFormat)reader.ReadInt32();
            IsSyncPoint = reader.ReadBoolean();
            // Version 0 stores no size, so MediaSize is set to NoMediaSize, which is 0.
            MediaSize = IndexFrameHeader.NoMediaSize;
            Index = reader.ReadInt64();
        }
        catch (IOException exception)
        {
            // Reading past the end of the stream throws EndOfStreamException, an IOException, so a
            // truncated header surfaces as ParseMediaException.
            throw new ParseMediaException("Could not read index frame header.", exception);
        }
    }

    /// <summary>
    /// Parse v1 index.
    /// </summary>
    /// <param name="reader">Source reader.</param>
    /// <exception cref="ParseMediaException">Throws ParseMediaException.</exception>
    private void ReadVersion1(BinaryReader reader)
    {
        try
        {
            Time = ReadHeaderTimestamp(reader);
            MajorFormat = (MajorFormat)reader.ReadInt32();
            IsSyncPoint = reader.ReadBoolean();
            // Version 1 adds the 4-byte media size between the sync flag and the offset.
            MediaSize = reader.ReadUInt32();
            Index = reader.ReadInt64();
        }
        catch (IOException exception)
        {
            throw new ParseMediaException("Could not read index frame header.", exception);
        }
    }

    /// <summary>
    /// Read a timestamp and make sure that its okay for DateTime.
    /// </summary>
    /// <param name="reader">Index stream.</param>
    /// <returns>A time.</returns>
    /// <exception cref="TimeMediaException">Thrown exception.</exception>
    private static DateTime ReadHeaderTimestamp(BinaryReader reader)
    {
        var ticks = reader.ReadInt64();
        // The DateTime constructor throws ArgumentOutOfRangeException for ticks outside its range,
        // such as a negative value. Checking first reports this as TimeMediaException instead.
        if (ticks > DateTime.MaxValue.Ticks || ticks < DateTime.MinValue.Ticks)
        {
            throw new TimeMediaException($"Invalid timestamp in index frame header. Value = '{ticks}'");
        }

        return new DateTime(ticks);
    }
}
