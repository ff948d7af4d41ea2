using System;
using System.IO;
using AcsCore.MediaFileFormat.Index.Private.V1;
using Axis.Core.Logging;
using Axis.MediaStreaming;
using Axis.MediaStreaming.MediaExceptions;

namespace AcsCore.MediaFileFormat.Index;

/// <summary>
/// Class for reading an index stream with frame headers.
/// </summary>
/// <remarks>
/// This class supports reading any version of the .idx file format.
/// </remarks>
public class IndexFormatReader : IIndexFormatReader
{
    /// <summary>
    /// The reader is lazy: no I/O happens until a member is first used. Each public member then
    /// reads the version at offset 0 and builds the parser once.
    /// </summary>
    private readonly BinaryReader reader;
    private IndexFormatParserV0V1 formatParser;
    private bool isInitialized;
    private uint formatVersion;

    /// <summary>
    /// Creates an instance of the <see cref="IndexFormatReader"/> class.
    /// </summary>
    /// <param name="reader">Reader for an mp4/ts index (.idx) stream.</param>
    /// <exception cref="ArgumentNullException">Throws ArgumentNullException.</exception>
    /// <exception cref="ArgumentException">Throws ArgumentException.</exception>
    public IndexFormatReader(BinaryReader reader)
    {
        ArgumentNullException.ThrowIfNull(reader, nameof(reader));

        // Initialization always seeks back to offset 0 to read the version. A forward-only stream
        // is therefore rejected here rather than failing on first use.
        if (!reader.BaseStream.CanSeek)
        {
            throw new ArgumentException("Input stream must be seekable.", nameof(reader));
        }

        this.reader = reader;
    }

    /// <summary>
    /// Gets the index format version.
    /// </summary>
    public uint FormatVersion
    {
        get
        {
            InitializeIfNecessary();
            return formatVersion;
        }
    }

    /// <summary>
    /// Gets a copy of the media type index header, or throws <see cref="FormatException"/> if it is not found.
    /// </summary>
    /// <exception cref="FormatException">Throws FormatException.</exception>
    public IndexFrameHeader MediaTypeIndexHeader
    {
        get
        {
            InitializeIfNecessary();
            return formatParser.MediaTypeIndexHeader;
        }
    }

    /// <summary>
    /// Gets the start time of the current read position, which may be different from the
    /// <see cref="Axis.MediaStreaming.MediaFormatReader"/>, since the index file might span
    /// two (or more) separate MP4 files.
    /// </summary>
    public DateTime StartTime
    {
        get
        {
            InitializeIfNecessary();
            return formatParser.StartTime;
        }
    }

    /// <summary>
    /// Gets the stop time of the when reading the end, which may be different from the
    /// <see cref="Axis.MediaStreaming.MediaFormatReader"/>, since the index file might span
    /// two (or more) separate MP4 files.
    /// </summary>
    public DateTime? StopTime
    {
        get
        {
            InitializeIfNecessary();
            return formatParser.StopTime;
        }
    }

    /// <summary>
    /// Move the read pointer to the first frame whose timestamp is no greater than the given date
    /// in the requested container formats.
    /// </summary>
    /// <param name="time">Timestamp to search the nearest index for.</param>
    /// <param name="startPosition">
    /// Definition of how the timestamp search should consider preceding and following frames.
    /// </param>
    /// <param name="formatsToInclude">Set of formats to seek. If empty, all formats are requested.</param>
    /// <returns>True if a frame was found at time <paramref name="time"/> (with respect to the requested formats); otherwise false.</returns>
    public bool Seek(DateTime time, StartPosition startPosition, MajorFormat[] formatsToInclude)
    {
        // Initialization is outside the try, so an unreadable or unsupported header throws instead
        // of returning false.
        InitializeIfNecessary();

        try
        {
            // A time past the end of the index is clamped to the index stop time, so the seek
            // lands on the last frames instead of failing. When StopTime is null the lifted
            // comparison is false and the time is kept unchanged.
            var indexStopTime = formatParser.StopTime;
            if (indexStopTime < time)
            {
                time = indexStopTime ?? time;
            }

            return formatParser.Seek(time, startPosition, formatsToInclude);
        }
        catch (Exception exception)
            when (exception.IsNotFatal())
        {
            // Any non-fatal failure during the seek, such as a parse or I/O error, is reported to
            // the caller as not found.
            Log.Warn($"Failed to seek to {time:O} in index file: {exception}");
            return false;
        }
    }

    /// <summary>
    /// Reads the next frame header in the index.
    /// </summary>
    /// <returns>
    /// The IndexFrameHeader at the current read position.
    /// </returns>
    public IndexFrameHeader Read()
    {
        InitializeIfNecessary();
        return formatParser.Read();
    }

    private void InitializeIfNecessary()
    {
        if (!isInitialized)
        {
            Initialize();
        }
    }

    private void Initialize()
    {
        try
        {
            // The version is always the first four bytes of the file, whatever the current
            // position is.
            reader.BaseStream.Seek(0, SeekOrigin.Begin);
            formatVersion = reader.ReadUInt32();
        }
        catch (IOException exception)
        {
            throw new NetworkMediaException("Could not read format version.", exception);
        }
        catch (OperationCanceledException exception)
        {
            throw new GeneralMediaException("Could not read format version.", exception);
        }
        catch (UnauthorizedAccessException exception)
        {
            throw new UnauthorizedAccessMediaException("Could not read format version.", exception);
        }

        Log.Debug($"Found index file version {formatVersion}");
        switch (formatVersion)
        {
            // Versions 0 and 1 share one parser. The version is passed on because frame headers
            // are laid out differently in each.
            case <= 1u:
                formatParser = new IndexFormatParserV0V1(reader, formatVersion);
                break;
            default:
                throw new UnsupportedVersionMediaException($"Unsupported index version '{formatVersion}'");
        }

        formatParser.Initialize();

        // This is set only after the parser has initialized. A failed attempt is therefore retried
        // from offset 0 on the next access.
        isInitialized = true;
    }
}
