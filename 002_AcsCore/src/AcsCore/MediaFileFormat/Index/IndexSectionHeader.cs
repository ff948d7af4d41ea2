using System;
using System.IO;
using Axis.MediaStreaming.MediaExceptions;

namespace AcsCore.MediaFileFormat.Index;

/// <summary>
/// IndexSectionHeader holds information on time periods where recordings are continuous.
/// </summary>
public class IndexSectionHeader
{
    /// <summary>
    /// The writer keeps one instance per section and rewrites it in place as the start time, stop
    /// time and dirty flag change.
    /// </summary>
    private DateTime startTime;
    private DateTime stopTime;
    private bool isDirty;
    private long frameHeadersOffset;
    private long nextSectionOffset;

    /// <summary>
    /// Gets section header size in bytes.
    /// </summary>
    public static long Size { get; } = 33;

    /// <summary>
    /// Gets or sets start time for this continuous time period.
    /// </summary>
    public DateTime StartTime
    {
        get
        {
            return startTime;
        }

        set
        {
            startTime = value;
        }
    }

    /// <summary>
    /// Gets or sets stop time for this continuous time period.
    /// </summary>
    public DateTime StopTime
    {
        get
        {
            return stopTime;
        }

        set
        {
            stopTime = value;
        }
    }

    /// <summary>
    /// Gets or sets a value indicating whether the section is incomplete and still open for updates
    /// like adding more IndexFrameHeaders to the index.
    /// </summary>
    public bool IsDirty
    {
        get
        {
            return isDirty;
        }

        set
        {
            isDirty = value;
        }
    }

    /// <summary>
    /// Gets or sets offset in index to this continuous time sections frame headers.
    /// </summary>
    public long FrameHeadersOffset
    {
        get
        {
            return frameHeadersOffset;
        }

        set
        {
            frameHeadersOffset = value;
        }
    }

    /// <summary>
    /// Gets or sets the offset in the index to the next section.
    /// </summary>
    public long NextSectionOffset
    {
        get
        {
            return nextSectionOffset;
        }

        set
        {
            nextSectionOffset = value;
        }
    }

    /// <summary>
    /// Write a section header to an index.
    /// </summary>
    /// <param name="writer">Destination writer.</param>
    /// <remarks>
    /// Only version 1 is written.
    /// </remarks>
    /// <exception cref="ArgumentNullException">Thrown exception.</exception>
    /// <exception cref="WriteMediaException">Thrown exception.</exception>
    public void Write(BinaryWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer, nameof(writer));

        try
        {
            // Layout is 33 bytes, matching Size: start ticks (8), stop ticks (8), dirty flag (1),
            // frame headers offset (8), next section offset (8). ReadVersion0And1 must use the
            // same order.
            writer.Write(startTime.Ticks);
            writer.Write(stopTime.Ticks);
            // A bool is written as a single byte.
            writer.Write(isDirty);
            writer.Write(frameHeadersOffset);
            // NoMoreSectionOffset marks the last section in the chain. IndexFormatWriter
            // overwrites it once a following section starts.
            writer.Write(nextSectionOffset);
        }
        catch (IOException exception)
        {
            throw new WriteMediaException("Could not write index section header.", exception);
        }
    }

    /// <summary>
    /// Parses an index section header.
    /// </summary>
    /// <param name="reader">Source reader.</param>
    /// <param name="version">Version of header format. Throws UnsupportedVersionMediaException if unsupported.</param>
    /// <exception cref="ArgumentNullException">Thrown exception.</exception>
    /// <exception cref="UnsupportedVersionMediaException">Thrown exception.</exception>
    public void Read(BinaryReader reader, uint version)
    {
        ArgumentNullException.ThrowIfNull(reader, nameof(reader));

        // Versions 0 and 1 share the same section header layout; only frame headers differ between
        // them.
        if (version <= 1u)
        {
            ReadVersion0And1(reader);
        }
        else
        {
            throw IndexFileFormatHandler.CreateUnsupportedVersionMediaException(version);
        }
    }

    /// <summary>
    /// Parse the section header format version 0 or 1.
    /// </summary>
    /// <param name="reader">Source reader.</param>
    /// <exception cref="Axis.MediaStreaming.MediaExceptions.ParseMediaException">Thrown exception.</exception>
    private void ReadVersion0And1(BinaryReader reader)
    {
        try
        {
            // Out-of-range ticks make the DateTime constructor throw ArgumentOutOfRangeException,
            // which the IOException handler below does not catch.
            this.startTime = new DateTime(reader.ReadInt64());
            this.stopTime = new DateTime(reader.ReadInt64());
            this.isDirty = reader.ReadBoolean();
            this.frameHeadersOffset = reader.ReadInt64();
            this.nextSectionOffset = reader.ReadInt64();
        }
        catch (IOException exception)
        {
            // A truncated header throws EndOfStreamException, an IOException, and is reported as
            // ParseMediaException.
            throw new ParseMediaException("Could not read index section header.", exception);
        }
    }
}
