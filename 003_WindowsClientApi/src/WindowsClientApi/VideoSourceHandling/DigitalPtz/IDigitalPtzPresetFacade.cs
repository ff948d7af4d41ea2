using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.DigitalPtz;

/// <summary>
/// Facade to list, add and remove digital PTZ presets.
/// Add and remove operations should not be done for security presets, instead use the embedded camera presets embedded facade.
/// These are the same presets as embedded presets with <see cref="DigitalPtzPresetDto.IsSecurityPreset"/> set to true.
/// </summary>
[Facade]
public interface IDigitalPtzPresetFacade
{
    /// <summary>
    /// List all presets, including the security presets.
    /// </summary>
    /// <param name="cameraId"></param>
    /// <returns></returns>
    Task<IReadOnlyList<DigitalPtzPresetDto>> ListPresetsAsync(IdDto cameraId, CancellationToken ct);

    /// <summary>
    /// Add a new present of the current pan, tilt and zoom values
    /// </summary>
    /// <param name="presetName"></param>
    /// <returns></returns>
    Task AddPresetAsync(IdDto cameraId, string presetName, double pan, double tilt, double zoom, CancellationToken ct);

    /// <summary>
    /// Remove the presets from the Digital PTZ
    /// </summary>
    /// <param name="cameraId"></param>
    /// <param name="presetsToRemove"></param>
    /// <returns></returns>
    Task RemovePresetsAsync(IdDto cameraId, IReadOnlyList<int> presetsToRemove, CancellationToken ct);
}
