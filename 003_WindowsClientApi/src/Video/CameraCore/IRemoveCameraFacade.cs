/*
 * Declares a service contract that removes cameras given their ids and reports the outcome as a
 * collection of result codes.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading.Tasks;
using WindowsClientApi.Common;

namespace WindowsClientApi.Video.CameraCore
{
    using Dtos;

    [ServiceContract(Namespace = "http://www.vms-contracts.example/Axis.Services.Video/CameraCore/19_1")]
    public interface IRemoveCameraFacade
    {
        /// <summary>
        /// Removes camera(s) from the system.
        /// </summary>
        /// <param name="cameraIds">A list of camera ids.</param>
        /// <returns>Result code.</returns>
        Task<IReadOnlyCollection<RemoveCameraResultCodeDto>> RemoveCamerasAsync(IReadOnlyList<IdDto> cameraIds);
    }
}

namespace WindowsClientApi.Video.CameraCore.Dtos
{
    /// <summary>
    /// Members have implicit values from Ok = 0 to UnspecifiedError = 3, so reordering them changes
    /// their numeric values.
    /// </summary>
    public enum RemoveCameraResultCodeDto
    {
        Ok,

        AlreadyRemovedError,

        AlreadyInMaintenance,

        UnspecifiedError
    }
}
