using Axis.Core;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.VideoSourceHandling.Cameras;

namespace WindowsClientApi.VideoSourceHandling.PtzAutotracking;

/// <summary>
/// Subscribing takes an IdDto, but setting a target takes a CameraIdDto, so the same camera needs
/// differently typed ids. Events arrive only through the given IResults sink.
/// </summary>
[Facade]
public interface IPtzAutotrackingFacade
{
    /// <summary>
    /// Subscribe to Ptz Autotracking events from a camera.
    /// </summary>
    /// <param name="deviceDto">Camera to subscribe to.</param>
    /// <param name="remotePartialResult">IResults where PTZ Autotracking data will be sent.</param>
    /// <param name="ct">CancellationToken.</param>
    /// <returns>Task.</returns>
    Task SubscribePtzAutotrackingEventAsync(IdDto deviceDto, IResults<PtzAutotrackingEventDto> remotePartialResult, CancellationToken ct);

    /// <summary>
    /// Sets the given object ID as target in PTZ Autotracking
    /// </summary>
    /// <param name="cameraIdDto">Camera where the autotracking is present.</param>
    /// <param name="objectId">Object for the target.</param>
    /// <param name="ct">Cancellation token</param>
    Task SetPtzAutotrackingTargetAsync(CameraIdDto cameraIdDto, int objectId, CancellationToken ct);
}
