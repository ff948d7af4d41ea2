using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.VideoSourceHandling.DigitalPtz;

namespace WindowsClientApi.Video.DigitalPtz
{
    /// <summary>
    /// Unlike IPtzFacade, AddPresetAsync here returns no preset list. It also takes explicit pan,
    /// tilt and zoom values instead of just a name. RemovePresetsAsync takes preset numbers as ints
    /// rather than preset DTOs. Every operation accepts a CancellationToken.
    /// </summary>
    [ServiceContract(Namespace = "http://www.vms-contracts.example/Axis.Services.Video.DigitalPtz/18_1")]
    public interface IDigitalPtzPresetFacade
    {
        /// <summary>
        /// Gets a list of presets from the camera.
        /// </summary>
        /// <param name="cameraId">The camera id.</param>
        /// <param name="ct">A token for aborting a loading operation.</param>
        Task<IReadOnlyList<DigitalPtzPresetDto>> ListPresetsAsync(IdDto cameraId, CancellationToken ct);

        /// <summary>
        /// Adds a new digital PTZ preset on the camera.
        /// </summary>
        /// <param name="cameraId">The camera id.</param>
        /// <param name="presetName">Name of new preset.</param>
        /// <param name="pan">The pan coordinate in degrees.</param>
        /// <param name="tilt">The tilt coordinate in degrees.</param>
        /// <param name="zoom">The zoom coordinate in degrees.</param>
        /// <param name="ct">A token for aborting a loading operation.</param>
        Task AddPresetAsync(IdDto cameraId, string presetName, double pan, double tilt, double zoom, CancellationToken ct);

        /// <summary>
        /// Removes presets from the camera.
        /// </summary>
        /// <param name="cameraId">The camera id.</param>
        /// <param name="presetsToRemove">The presets to remove.</param>
        /// <param name="ct">A token for aborting a loading operation.</param>
        Task RemovePresetsAsync(IdDto cameraId, IReadOnlyList<int> presetsToRemove, CancellationToken ct);
    }
}
