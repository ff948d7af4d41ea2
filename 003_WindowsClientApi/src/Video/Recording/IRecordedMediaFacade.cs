using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.VideoSourceHandling.Recording;

namespace WindowsClientApi.Video.Recording
{
    /// <summary>
    /// RecordedMedia facade
    /// </summary>
    [ServiceContract]
    public interface IRecordedMediaFacade
    {
        /// <summary>
        /// Search for all event blocks within the time span provided
        /// </summary>
        /// <param name="cameras">Cameras to find media for</param>
        /// <param name="startTime">time span start</param>
        /// <param name="endTime">time span end</param>
        /// <param name="timeOfSearch">temp value for the point in time used for search end if live is included</param>
        /// <param name="ct">The CancellationToken.</param>
        /// <returns>list of event blocks</returns>
        Task<IReadOnlyList<EventBlockDto>> SearchEventBlocksAsync(IReadOnlyList<IdDto> cameras,
            DateTime startTime,
            DateTime endTime,
            DateTime timeOfSearch,
            CancellationToken ct);

        /// <summary>
        /// Get all media within the time span provided
        /// </summary>
        /// <param name="cameras">Cameras to find media for</param>
        /// <param name="startTime">time span start</param>
        /// <param name="endTime">time span end</param>
        /// <param name="timeOfSearch">temp value for the point in time used for search end if live is included</param>
        /// <param name="ignoreMetadataRecordings">If true don't send recording for metadata snippets</param>
        /// <param name="ct">The CancellationToken.</param>
        /// <returns>media source dtos with time spans</returns>
        Task<IReadOnlyList<RecordedMediaDto>> GetRecordedMediaAsync(IReadOnlyList<IdDto> cameras,
            DateTime startTime,
            DateTime endTime,
            DateTime timeOfSearch,
            bool ignoreMetadataRecordings,
            CancellationToken ct);
    }
}
