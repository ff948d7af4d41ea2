using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;
using WindowsClientApi.VideoSourceHandling.Cameras;

namespace WindowsClientApi.VideoSourceHandling.Recording;

/// <summary>
/// Unlike the time overlay facade, this method gives its cancellation token no default, so every
/// caller has to pass one.
/// </summary>
[Facade]
public interface IExportFacade
{
    /// <summary>
    /// Adds a new export request to the queue
    /// </summary>
    /// <param name="requests">A list of requests to be processed.</param>
    /// <param name="clientTaskId">A unique id for the task from client to overcome client cache forgets.</param>
    /// <param name="ct">Cancellation token</param>
    Task ExportRecordingsJobAsync(IReadOnlyList<ExportRequestDto> requests, Guid clientTaskId, CancellationToken ct);
}
