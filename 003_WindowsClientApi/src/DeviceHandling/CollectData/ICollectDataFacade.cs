using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.CollectData;

/// <summary>
/// This only starts the job. clientJobId is the caller's Guid for it, and one request applies to
/// every listed device.
/// </summary>
[Facade]
public interface ICollectDataFacade
{
    /// <summary>
    /// Starts collecting data job.
    /// </summary>
    /// <param name="deviceIds">The ids of the devices for collecting data.</param>
    /// <param name="clientJobId">The clientTaskId.</param>
    /// <param name="request">The collect data request dto.</param>
    /// <param name="ct">The cancellation token.</param>
    Task StartCollectDataJobAsync(IReadOnlyList<IdDto> deviceIds, Guid clientJobId, CollectDataRequestDto request, CancellationToken ct);
}
