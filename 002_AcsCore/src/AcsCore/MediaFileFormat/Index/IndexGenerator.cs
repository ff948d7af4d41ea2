using System;
using System.IO;
using Axis.Core.Logging;
using Axis.MediaStreaming;
using Axis.MediaStreaming.MediaExceptions;

namespace AcsCore.MediaFileFormat.Index;

/// <summary>
/// Generates index files for MP4 or AXIS TS files (.mp4 and .ts).
/// </summary>
public class IndexGenerator
{
    private readonly IMediaFileFormatHandler mediaFileFormatHandler;

    /// <summary>
    /// Creates an instance of the <see cref="IndexGenerator"/> class.
    /// </summary>
    /// <param name="mediaFileFormatHandler">The handler class that is will be used to generate the index</param>
    public IndexGenerator(IMediaFileFormatHandler mediaFileFormatHandler)
    {
        this.mediaFileFormatHandler = mediaFileFormatHandler;
    }

    /// <summary>
    /// Parses each frame header until there are no more left.
    /// </summary>
    /// <param name="indexWriter">Destination index stream.</param>
    /// <param name="mediaReader">Source media stream.</param>
    public void CreateIndex(BinaryWriter indexWriter, BinaryReader mediaReader)
    {
        var indexFormatWriter = new IndexFormatWriter(indexWriter);
        var formatReader = new MediaFormatReader(mediaFileFormatHandler, mediaReader);

        // Due to how the IndexWriter is programmed:
        // Must receive a MediaType IndexHeader first in each section.
        // Must receive an IndexHeader with StartTime first after the MediaType IndexHeader
        indexFormatWriter.StartSection();

        // The whole media file becomes one section. The loop ends only when a frame cannot be read
        // or written, and the section is then closed so it loses its dirty flag. Any other
        // exception type escapes without closing the section.
        while (true)
        {
            // Position is taken before GetFrame so Index points at the start of the frame rather
            // than past it.
            long currentFrameIndex = formatReader.Position;
            StoredMediaFrame currentFrame;
            IndexFrameHeader indexFrameHeader;

            try
            {
                currentFrame = formatReader.GetFrame();
            }
            catch (MediaException exception)
            {
                Log.Warn("Could not read complete frame: {0}", exception);
                break;
            }

            indexFrameHeader = new IndexFrameHeader()
            {
                Time = currentFrame.Time,
                MajorFormat = currentFrame.MajorFormat,
                IsSyncPoint = currentFrame.IsSyncPoint,
                MediaSize = (uint)currentFrame.Data.Length,
                Index = currentFrameIndex
            };

            try
            {
                indexFormatWriter.AddFrame(indexFrameHeader);
            }
            catch (MediaException exception)
            {
                Log.Warn("Could not write index frame: {0}", exception);
                break;
            }
        }

        indexFormatWriter.CloseSection();
    }
}
