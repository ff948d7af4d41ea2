using System.Collections.Generic;
using System.ServiceModel;
using System.Threading.Tasks;
using WindowsClientApi.Common;

namespace WindowsClientApi.Video.Recording
{
    /// <summary>
    /// CameraStorageInfo facade
    /// </summary>
    [ServiceContract]
    public interface ICameraStorageInfoFacade
    {
        /// <summary>
        /// Gets all camera storage info.
        /// </summary>
        /// <param name="cameraIds">The camera ids.</param>
        /// <returns>CameraStorageInfo for the requested cameras. Contains retention time information.</returns>
        [OperationContract]
        Task<IReadOnlyList<CameraStorageInfoDto>> GetAllCameraStorageInfoAsync(IReadOnlyList<IdDto> cameraIds);
    }
}
