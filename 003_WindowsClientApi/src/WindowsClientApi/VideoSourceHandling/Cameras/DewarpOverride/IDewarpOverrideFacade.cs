using System.Threading.Tasks;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.Cameras.DewarpOverride;

/// <summary>
/// Enable and Disable act per camera, and IsDewarpOverriddenAsync reads the state back. None of the
/// three members takes a cancellation token.
/// </summary>
[Facade]
public interface IDewarpOverrideFacade
{
    /// <summary>
    /// Enable overridden center and rotation of a camera.
    /// Please use this method with caution. It is an experimental interface under development.
    /// </summary>
    /// <param name="parameters"></param>
    /// <returns></returns>
    Task EnableDewarpOverrideAsync(DewarpOverrideDto parameters);

    /// <summary>
    /// Disables overridden center and rotation of a camera.
    /// Please use this method with caution. It is an experimental interface under development.
    /// </summary>
    /// <param name="cameraIdDto"></param>
    /// <returns></returns>
    Task DisableDewarpOverrideAsync(IdDto cameraIdDto);

    /// <summary>
    /// Get overridden center status of a camera.
    /// Please use this method with caution. It is an experimental interface under development.
    /// </summary>
    /// <param name="cameraIdDto"></param>
    /// <returns></returns>
    Task<bool> IsDewarpOverriddenAsync(IdDto cameraIdDto);
}
