/*
 * Declares general PTZ control for cameras: stepped and continuous movement, zoom, focus, centring
 * on an image point, and preset management.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.Ptz;

[Facade]
public interface IPtzFacade
{
    Task TryMoveAsync(IdDto cameraIdDto, Direction direction, CancellationToken ct);
    Task TryZoomAsync(IdDto cameraIdDto, int steps, CancellationToken ct);
    /// <summary>
    /// The point is in pixels of an image with the given width and height.
    /// </summary>
    Task TryCenterAsync(IdDto cameraIdDto, int pointX, int pointY, int imageWidth, int imageHeight, CancellationToken ct);
    Task TryZoomToAreaAsync(IdDto cameraIdDto, int centerPointX, int centerPointY, int zoomFactor, int imageWidth, int imageHeight, CancellationToken ct);
    Task TryContinuousPanAndTiltAsync(IdDto cameraIdDto, int panSpeed, int tiltSpeed, CancellationToken ct);
    Task TryContinuousTraverseAsync(IdDto cameraIdDto, int traverseSpeed, CancellationToken ct);
    Task TryContinuousZoomAsync(IdDto cameraIdDto, int speed, CancellationToken ct);
    Task TryFocusAsync(IdDto cameraIdDto, int steps, CancellationToken ct);
    Task TryAutofocusAsync(IdDto cameraIdDto, OnOff onOff, CancellationToken ct);
    /// <summary>
    /// includeAuditLog defaults to true, so callers must pass false explicitly to skip it.
    /// </summary>
    Task TryGotoPresetAsync(IdDto cameraIdDto, string presetToken, CancellationToken ct, bool includeAuditLog = true);
    Task<IReadOnlyList<PtzPresetDto>> TryListPresetsAsync(IdDto cameraIdDto, CancellationToken ct);
    /// <summary>
    /// Add and remove return a preset list rather than nothing; editPreset defaults to false.
    /// </summary>
    Task<IReadOnlyList<PtzPresetDto>> TryAddPresetAsync(IdDto cameraIdDto, string presetName, CancellationToken ct, bool editPreset = false);
    Task<IReadOnlyList<PtzPresetDto>> TryRemovePresetsAsync(IdDto cameraIdDto, IReadOnlyList<PtzPresetDto> presetsToRemove, CancellationToken ct);
    /// <summary>
    /// Batch query that takes a list of device ids and returns a list of bools.
    /// </summary>
    Task<IReadOnlyList<bool>> HasDevicesPtzAsync(IReadOnlyList<IdDto> deviceIds, CancellationToken ct);
}
