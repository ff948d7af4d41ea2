/*
 * Declares ONVIF-based PTZ and focus operations on one camera, each keyed by camera id and
 * cancellable.
 */
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.VideoSourceHandling.Onvif;

namespace WindowsClientApi.VideoSourceHandling.Ptz;

[Facade]
public interface IOnvifPtzFacade
{
    Task TryAbsoluteMoveAsync(IdDto cameraIdDto, OnvifAbsolutePTZMoveDto dto, CancellationToken ct);
    /// <summary>
    /// The options come back as the same DTO type that TrySetConfigurationAsync accepts, allowing a
    /// read-modify-write round trip.
    /// </summary>
    Task<PtzConfigurationWithOptionsDto> TryGetConfigurationOptionsAsync(IdDto cameraIdDto, CancellationToken ct);
    Task TrySetConfigurationAsync(IdDto cameraIdDto, PtzConfigurationWithOptionsDto dto, CancellationToken ct);
    /// <summary>
    /// Focus here takes a double position and speed plus a mode string, unlike the integer steps
    /// used by IPtzFacade.
    /// </summary>
    Task TryFocusAsync(IdDto cameraIdDto, double position, double speed, string focusMode, CancellationToken ct);
    Task TryAutoFocusAsync(IdDto cameraIdDto, CancellationToken ct);
    Task<MoveOptionsDto> TryGetFocusModesAsync(IdDto cameraIdDto, CancellationToken ct);
    Task TryStopFocusAsync(IdDto cameraIdDto, CancellationToken ct);
    Task<bool> TryGetIfSupportsPtzPresetsAsync(IdDto cameraIdDto, CancellationToken ct);
}
