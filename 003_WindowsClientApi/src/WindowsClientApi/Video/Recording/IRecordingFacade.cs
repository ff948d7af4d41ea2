/*
 * Declares a WCF service contract for searching a list of cameras between a start and an end time.
 * It returns either event blocks or recorded media asynchronously.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using WindowsClientApi.Common;
using WindowsClientApi.VideoSourceHandling.Recording;

namespace WindowsClientApi.Video.Recording
{
    [ServiceContract]
    public interface IRecordingFacade
    {
        System.Threading.Tasks.Task<IReadOnlyList<EventBlockDto>> SearchEventBlocksAsync(IReadOnlyList<IdDto> cameras, DateTime startTime, DateTime endTime, CancellationToken ct);

        /// <summary>
        /// ignoreMetadataRecordings is the only filter beyond the cameras and the time range.
        /// </summary>
        System.Threading.Tasks.Task<IReadOnlyList<RecordedMediaDto>> SearchRecordedMediaAsync(IReadOnlyList<IdDto> cameras, DateTime startTime, DateTime endTime, bool ignoreMetadataRecordings, CancellationToken ct);
    }
}
