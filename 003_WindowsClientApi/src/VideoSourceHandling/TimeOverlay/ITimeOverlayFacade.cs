using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.TimeOverlay;

/// <summary>
/// Outcomes come back as a list of result objects to inspect, not as one flag; the token may be
/// left out and then defaults to none.
/// </summary>
[Facade]
public interface ITimeOverlayFacade
{
    /// <summary>
    /// Ensure time overlay exists on given cameras.
    /// </summary>
    /// <param name="cameraIdDtos">Cameras to set the overlay time on.</param>
    /// <param name="overlayText">The overlay text to set.</param>
    /// <param name="ct">Cancellation Token</param>
    /// <returns>A read-only list with the result of setting the overlay for all cameras.</returns>
    Task<IReadOnlyList<SetTimeOverlayResultDto>> TrySetTimeOverlayAsync(IReadOnlyList<IdDto> cameraIdDtos, string overlayText, CancellationToken ct = default);
}
