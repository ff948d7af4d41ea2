using System.ServiceModel;
using System.Threading.Tasks;
using WindowsClientApi.Common;

namespace WindowsClientApi.Video.Cameras.DewarpOverride
{
    /// <summary>
    /// None of these operations take a CancellationToken. Enabling needs a full DewarpOverrideDto,
    /// while disabling and querying need only the camera IdDto. Changing the Namespace string
    /// breaks existing clients.
    /// </summary>
    [ServiceContract(Namespace = "http://www.vms-contracts.example/Axis.Services.Video.Cameras.DewarpOverride/18_1")]
    public interface IDewarpOverrideFacade
    {
        /// <summary>
        /// Enable dewarp override.
        /// </summary>
        /// <param name="parameters">Dewarp override parameters.</param>
        /// <returns>A task</returns>
        Task EnableDewarpOverrideAsync(DewarpOverrideDto parameters);
        
        /// <summary>
        /// Disable dewarp override.
        /// </summary>
        /// <param name="cameraIdDto">Camera id.</param>
        /// <returns>A task</returns>
        Task DisableDewarpOverrideAsync(IdDto cameraIdDto);

        /// <summary>
        /// Get overridden status from given camera.
        /// </summary>
        /// <param name="cameraIdDto">Camera id.</param>
        /// <returns>boolean</returns>
        Task<bool> IsDewarpOverriddenAsync(IdDto cameraIdDto);
    }
}
