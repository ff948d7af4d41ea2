using System;
using System.Collections.Generic;
using System.Linq;
using Axis.Core.Logging;
using Axis.MediaStreaming;
using Axis.MediaStreaming.MediaExceptions;

namespace AcsCore.MediaFileFormat.Index;

/// <summary>
/// Search for frames in an index.
/// </summary>
public class IndexSearcher
{
    private readonly IIndexFormatReader indexFormatReader;

    /// <summary>
    /// Creates an instance of the <see cref="IndexSearcher"/> class.
    /// </summary>
    /// <param name="indexFormatReader">Reader for index data.</param>
    public IndexSearcher(IIndexFormatReader indexFormatReader)
    {
        this.indexFormatReader = indexFormatReader;
    }

    /// <summary>
    /// Get the index header that can be used to access the media data of the first SyncPoint before requested
    /// time.
    /// </summary>
    /// <param name="majorFormat">Media format type to search for.</param>
    /// <param name="time">The requested time to start at.</param>
    /// <returns>IndexHeader Found index header.</returns>
    public IndexFrameHeader GetSyncPointFrame(MajorFormat majorFormat, DateTime time)
    {
        var map = GetMultipleSyncPointFrame(majorFormat, new List<DateTime>() { time });
        // The key is always present, because every distinct time gets exactly one entry, possibly
        // null.
        return map[time];
    }

    /// <summary>
    /// Get the index header that can be used to access the media data of the first SyncPoint before each time.
    /// </summary>
    /// <param name="majorFormat">Media format type to search for.</param>
    /// <param name="times">The requested times to find SyncPoint frames for.</param>
    /// <returns>
    /// Dictionary mapping the times to IndexFrameHeader.
    /// If there is no index header for a time, the value will be null.
    /// </returns>
    public IDictionary<DateTime, IndexFrameHeader> GetMultipleSyncPointFrame(MajorFormat majorFormat, IReadOnlyList<DateTime> times)
    {
        var map = new Dictionary<DateTime, IndexFrameHeader>();

        // As seek modifies state it is important to first remove duplicate times.
        // For better performance, the list of datetimes should preferably be sorted already like in IndexPreview.
        times = times.Distinct().ToList();

        // Distinct also matters because a repeated time would make Dictionary.Add throw.
        foreach (var time in times)
        {
            try
            {
                // First seek
                if (!indexFormatReader.Seek(time, StartPosition.BeforeOrAtStartTime, new MajorFormat[] { majorFormat }))
                {
                    // False covers both no match and a seek that failed inside the reader.
                    map.Add(time, null);
                }
                else
                {
                    // This returns the header the seek positioned on and advances the reader past
                    // it.
                    map.Add(time, indexFormatReader.Read());
                }
            }
            catch (ParseMediaException)
            {
                // Only parse errors become null entries. Other exceptions propagate, and the
                // partial map is lost.
                map.Add(time, null);
                Log.Debug($"Failed to find index header for time {time:O}");
            }
        }

        return map;
    }
}
