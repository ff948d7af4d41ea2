/*
 * Writes a seekable index stream as a chain of sections, each a 33-byte section header followed by
 * 25-byte frame headers appended in call order. Callers must call StartSection, then AddFrame for
 * each frame, then CloseSection, and may repeat that cycle; the private State enum enforces this
 * order and any other order throws InvalidOperationException. The first section is preceded by the
 * format version and a file header pointing at it, and each later StartSection seeks back to set
 * the previous section header's NextSectionOffset. Section headers are rewritten in place as their
 * start time, stop time and dirty flag become known, which is why the stream must be seekable.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Axis.Core.Logging;
using Axis.MediaStreaming;
using Axis.MediaStreaming.MediaExceptions;

namespace AcsCore.MediaFileFormat.Index;

/// <summary>
/// Class for writing an index stream with frame headers.
/// </summary>
public class IndexFormatWriter : FormatWriter, IIndexFormatWriter
{
    private readonly ILog log = Log.Create();

    /// <summary>
    /// The state and both flags are reset by StartSection, so they describe only the open section.
    /// </summary>
    private State state;
    private bool isMediaTypeReceived;
    private bool isSectionStartTimeReceived;

    /// <summary>
    /// Header of the open section, kept in memory so it can be rewritten at currentSectionOffset
    /// whenever its times or dirty flag change.
    /// </summary>
    private IndexSectionHeader currentSection;
    private long currentSectionOffset;

    /// <summary>
    /// Header and offset of the most recently closed section; the next StartSection sets its
    /// NextSectionOffset to link the new section into the chain.
    /// </summary>
    private IndexSectionHeader lastSection;
    private long lastSectionOffset;

    /// <summary>
    /// Creates an instance of the <see cref="IndexFormatWriter"/> class.
    /// </summary>
    /// <param name="writer">Writer for an mp4/ts index (.idx) stream.</param>
    /// <exception cref="ArgumentNullException">Throws ArgumentNullException.</exception>
    /// <exception cref="ArgumentException">Throws ArgumentException.</exception>
    public IndexFormatWriter(BinaryWriter writer) : base(writer)
    {
        log.Debug("Constructing");
        ArgumentNullException.ThrowIfNull(writer, nameof(writer));

        if (!writer.BaseStream.CanSeek)
        {
            throw new ArgumentException("Output stream must be seekable.", nameof(writer));
        }

        state = State.WaitingForSection;
        // The sentinel offset means no section exists yet, which makes the first StartSection
        // write the version and file header.
        lastSectionOffset = IndexFileFormatHandler.NoMoreSectionOffset;
    }

    /// <summary>
    /// Starts a new section in the index.
    /// </summary>
    public void StartSection()
    {
        log.Debug("Start section");
        if (state != State.WaitingForSection)
        {
            throw new InvalidOperationException("Cannot start new section when state is " + state);
        }

        long sectionPosition;
        try
        {
            // Every new section is appended at the current end of the stream.
            sectionPosition = Writer.BaseStream.Seek(0, SeekOrigin.End);
        }
        catch (IOException exception)
        {
            throw new WriteMediaException("Could not start index section.", exception);
        }
        catch (UnauthorizedAccessException exception)
        {
            throw new UnauthorizedAccessMediaException("Could not start index section.", exception);
        }

        if (lastSectionOffset == IndexFileFormatHandler.NoMoreSectionOffset)
        {
            // This is the first section, write the version number
            try
            {
                Writer.Write(IndexFileFormatHandler.CurrentVersion);
            }
            catch (IOException exception)
            {
                throw new WriteMediaException("Could not start index section.", exception);
            }

            // Offsets are absolute, so the position is moved past the version value before working
            // out where the file header ends.
            sectionPosition += Marshal.SizeOf(IndexFileFormatHandler.CurrentVersion.GetType());

            // Write the file header
            var header = new IndexFileHeader();
            // The first section begins directly after the file header.
            header.FirstSectionOffset = sectionPosition + IndexFileHeader.Size;
            header.Write(Writer);
            sectionPosition += IndexFileHeader.Size;
        }
        else
        {
            // Write lastSectionOffset, then go back to sectionPosition
            lastSection.NextSectionOffset = sectionPosition;
            try
            {
                // The previous header is rewritten at its own offset, then the stream goes back to
                // the end; Seek returns that end position, so sectionPosition is unchanged.
                Writer.BaseStream.Seek(lastSectionOffset, SeekOrigin.Begin);
                lastSection.Write(Writer);
                sectionPosition = Writer.BaseStream.Seek(lastSection.NextSectionOffset, SeekOrigin.Begin);
            }
            catch (IOException exception)
            {
                throw new WriteMediaException("Could not start index section.", exception);
            }
            catch (UnauthorizedAccessException exception)
            {
                throw new UnauthorizedAccessMediaException("Could not start index section.", exception);
            }
        }

        currentSectionOffset = sectionPosition;

        // Make a dirty version of IndexSectionHeader
        currentSection = new IndexSectionHeader();
        // Dirty with no next section marks this section as still being written and as the last in
        // the chain. Frame headers follow the 33-byte header, so a section at offset 100 has its
        // first frame header at 133.
        currentSection.IsDirty = true;
        currentSection.FrameHeadersOffset = currentSectionOffset + IndexSectionHeader.Size;
        currentSection.NextSectionOffset = IndexFileFormatHandler.NoMoreSectionOffset;

        // Write this and go to state writing
        currentSection.Write(Writer);
        state = State.WritingToSection;
        isSectionStartTimeReceived = false;
        isMediaTypeReceived = false;
    }

    /// <summary>
    /// Add a frame header to the index.
    /// </summary>
    /// <param name="frame">The frame header to add.</param>
    public void AddFrame(IndexFrameHeader frame)
    {
        AddFrameChecks(frame);

        if (frame.MajorFormat == MajorFormat.MediaType)
        {
            isMediaTypeReceived = true;
        }

        // Only the first video or audio frame sets the section start time; the MediaType frame
        // that opens each section does not.
        if (!isSectionStartTimeReceived)
        {
            if (frame.MajorFormat == MajorFormat.Video || frame.MajorFormat == MajorFormat.Audio)
            {
                // First timestamp in the section must be set later
                currentSection.StartTime = frame.Time;

                // Overwrite section
                try
                {
                    // The append position is saved so that, after patching the header, the next
                    // frame header lands directly after the previous one.
                    var position = Writer.BaseStream.Position;
                    Writer.BaseStream.Seek(currentSectionOffset, SeekOrigin.Begin);
                    currentSection.Write(Writer);

                    // Go back
                    Writer.BaseStream.Seek(position, SeekOrigin.Begin);
                }
                catch (IOException exception)
                {
                    throw new WriteMediaException("Could not add frame header to index format.", exception);
                }
                catch (UnauthorizedAccessException exception)
                {
                    throw new UnauthorizedAccessMediaException("Could not add frame header to index format.", exception);
                }

                isSectionStartTimeReceived = true;
            }
        }

        frame.Write(Writer);
        // StopTime is only updated in memory here; it reaches the stream when CloseSection
        // rewrites the header.
        currentSection.StopTime = frame.Time;
    }

    /// <summary>
    /// Close the current section for other readers.
    /// </summary>
    public void CloseSection()
    {
        log.Debug("Close section");
        if (state != State.WritingToSection)
        {
            throw new InvalidOperationException("Cannot close section when state is " + state);
        }

        // Overwrite section with complete section
        currentSection.IsDirty = false;
        // Rewriting the header with IsDirty cleared stores the final stop time, and the seek to
        // the end restores the append position.
        try
        {
            Writer.BaseStream.Seek(currentSectionOffset, SeekOrigin.Begin);
            currentSection.Write(Writer);
            Writer.BaseStream.Seek(0, SeekOrigin.End);
        }
        catch (IOException exception)
        {
            throw new WriteMediaException("Could not close index section.", exception);
        }
        catch (ObjectDisposedException exception)
        {
            throw new GeneralMediaException("Could not close index section.", exception);
        }
        catch (UnauthorizedAccessException exception)
        {
            throw new UnauthorizedAccessMediaException("Could not close index section.", exception);
        }

        // The closed section becomes the one StartSection links from next time.
        lastSectionOffset = currentSectionOffset;
        lastSection = currentSection;
        state = State.WaitingForSection;
    }

    private void AddFrameChecks(IndexFrameHeader frame)
    {
        // Writer state and media type checks
        if (state != State.WritingToSection)
        {
            throw new InvalidOperationException("Cannot write frame when state is " + state);
        }

        // Because StartSection resets isMediaTypeReceived, each section must open with exactly one
        // MediaType frame, and any later MediaType frame in it is rejected.
        if (!isMediaTypeReceived)
        {
            if (frame.MajorFormat != MajorFormat.MediaType)
            {
                throw new GeneralMediaException(
                    $"MajorFormat of first frame in section must be MediaType. " +
                    $"Found {frame.MajorFormat}");
            }
        }
        else if (frame.MajorFormat == MajorFormat.MediaType)
        {
            throw new GeneralMediaException("MediaType can only be added once.");
        }
    }

    /// <summary>
    /// States for basic and simplistic state machine.
    /// </summary>
    private enum State
    {
        WaitingForSection,
        WritingToSection
    }
}
