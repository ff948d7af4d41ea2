using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.Recording;

/// <summary>
/// DateTime comparisons ignore Kind, so startTime, endTime and timeOfSearch need the same kind.
/// Mixing local and UTC would shift the interval by the offset.
/// </summary>
[Facade]
public interface IRecordedMediaFacade
{
    /// <summary>
    /// Returns the recorded medias for the specified cameras.
    /// </summary>
    /// <remarks>
    /// The union of medias is returned if multiple cameras are specified.
    /// The toTime is included in the interval, i.e. start &lt;= X &lt;= end.
    /// </remarks>
    /// <param name="cameras">The cameras to return the recorded medias for.</param>
    /// <param name="startTime">Point in time after which the media was recorded.</param>
    /// <param name="endTime">Point in time before which the media was recorded.</param>
    /// <param name="timeOfSearch">The time at which the search should be conducted.</param>
    /// <param name="ignoreMetadataRecordings">Whether to ignore recordings that contain only Metadata</param>
    /// <param name="ct">The cancellation token.</param>
    /// <returns>A read-only list containing the recorded medias.</returns>
    Task<IReadOnlyList<RecordedMediaDto>> GetRecordedMediaAsync(IReadOnlyList<IdDto> cameras, DateTime startTime, DateTime endTime, DateTime timeOfSearch, bool ignoreMetadataRecordings, CancellationToken ct);
}
