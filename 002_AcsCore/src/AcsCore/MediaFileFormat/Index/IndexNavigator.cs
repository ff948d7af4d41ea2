using System;
using System.Collections.Generic;
using Axis.MediaStreaming;

namespace AcsCore.MediaFileFormat.Index;

/// <summary>
/// Provides methods for navigating the index.
/// </summary>
internal class IndexNavigator
{
    private readonly IIndexFormatReader indexFormatReader;

    /// <summary>
    /// Creates an instance of the <see cref="IndexNavigator"/> class.
    /// </summary>
    /// <param name="indexFormatReader">Reader for index data.</param>
    public IndexNavigator(IIndexFormatReader indexFormatReader)
    {
        this.indexFormatReader = indexFormatReader;
        // Both formats are requested by default.
        IsVideoRequested = true;
        IsAudioRequested = true;
    }

    /// <summary>
    /// Gets or sets true if video is requested.
    /// </summary>
    public bool IsVideoRequested { get; set; }

    /// <summary>
    /// Gets or sets true if audio is requested.
    /// </summary>
    public bool IsAudioRequested { get; set; }

    /// <summary>
    /// Get index to the next frame.
    /// </summary>
    /// <returns>Next frame index.</returns>
    /// <remarks>
    /// Frames of formats that are not requested are skipped.
    /// </remarks>
    public long GetNextFrameIndex()
    {
        IndexFrameHeader header;
        // Reading continues until a header matches a requested format. MediaType headers and
        // unrequested formats are skipped. With neither format requested, it keeps reading until
        // Read throws.
        do
        {
            header = indexFormatReader.Read();
            if (IsVideoRequested && header.MajorFormat == MajorFormat.Video)
            {
                return header.Index;
            }
        }
        while (!IsAudioRequested || header.MajorFormat != MajorFormat.Audio);

        return header.Index;
    }

    /// <summary>
    /// Get index to the media type frame.
    /// </summary>
    /// <returns>Media type frame index.</returns>
    public long GetMediaTypeFrameIndex()
    {
        return indexFormatReader.MediaTypeIndexHeader.Index;
    }

    /// <summary>
    /// Seek to a specific time.
    /// </summary>
    /// <param name="time">Time to find the first frame at.</param>
    /// <param name="startPosition">Search before, at or after.</param>
    /// <returns>True if found.</returns>
    internal bool Seek(DateTime time, StartPosition startPosition)
    {
        // With neither flag set the array is empty, which IndexFormatReader.Seek documents as
        // requesting all formats.
        var formats = new List<MajorFormat>();
        if (IsAudioRequested)
        {
            formats.Add(MajorFormat.Audio);
        }

        if (IsVideoRequested)
        {
            formats.Add(MajorFormat.Video);
        }

        return indexFormatReader.Seek(time, startPosition, formats.ToArray());
    }
}
