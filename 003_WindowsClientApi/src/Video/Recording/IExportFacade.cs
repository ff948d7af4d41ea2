using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.VideoSourceHandling.Recording;

namespace WindowsClientApi.Video.Recording
{
    /// <summary>
    /// Export facade
    /// </summary>
    [ServiceContract]
    public interface IExportFacade
    {
        /// <summary>
        /// Export recordings job.
        /// </summary>
        /// <param name="requests">Export requests.</param>
        /// <param name="clientTaskId">The client task id.</param>
        /// <param name="ct">The CancellationToken.</param>
        /// <returns>Task</returns>
        Task ExportRecordingsJobAsync(IReadOnlyList<ExportRequestDto> requests, Guid clientTaskId, CancellationToken ct);
    }
}
