using System.Collections.Generic;
using System.ServiceModel;
using System.Threading.Tasks;
using WindowsClientApi.Common.ServerManagement;
using WindowsClientApi.Video.Cameras;
using WindowsClientApi.Video.Bodyworn;

namespace WindowsClientApi.Video.BodyWorn
{
    /// <summary>
    /// The Namespace string, including its 18_1 suffix, is part of the contract's wire identity,
    /// and changing it breaks clients built against it. No operation here takes a
    /// CancellationToken, so none can be cancelled by the caller.
    /// CamerasConnectedToBodyWornUserAsync takes CameraIdDto values but returns plain int ids.
    /// </summary>
    [ServiceContract(Namespace = "http://www.vms-contracts.example/Axis.Services.Video.BodyWorn/18_1")]
    public interface IBodyWornFacade
    {
        /// <summary>
        /// Generates file containing connection information to platform
        /// </summary>
        /// <param name="swiftConnectionFileInfo">Parameters used to create connection file</param>
        /// <returns>Filepath</returns>
        Task<string> GenerateConnectionInfoFileAsync(SwiftConnectionFileInfoDto swiftConnectionFileInfo);
        
        /// <summary>
        /// Returns list of BodyWorn cameras which are connected to site by BodyWorn User
        /// </summary>
        /// <param name="cameraIds">Camera Ids</param>
        /// <returns>A list of camera ids</returns>
        Task<IReadOnlyList<int>> CamerasConnectedToBodyWornUserAsync(IReadOnlyList<CameraIdDto> cameraIds);
        
        /// <summary>
        /// Verifies if ApiKey exists for the server associated with camera(s)
        /// </summary>
        /// <param name="serverIdDto">A server identifier to specify resource linked to BodyWorn server</param>
        /// <returns>Boolean value indicating if ApiKey exists</returns>
        Task<bool> DoesApiKeyExistsAsync(ServerIdDto serverIdDto);
    }
}
