using WindowsClientApi.Common;
using System.ServiceModel;
using System.Threading.Tasks;

namespace WindowsClientApi.Video.MotionDetection.AcapVmd
{
    /// <summary>
    /// There is no CancellationToken, so installation cannot be cancelled through this contract.
    /// The bool reports whether the application was installed.
    /// </summary>
    [ServiceContract(Namespace = "http://www.vms-contracts.example/Axis.Services.Video.MotionDetection.AcapVmd/18_1")]
    public interface IAcapVmdInstallationFacade
    {
        /// <summary>
        /// Installs or upgrades the ACAP VMD package for given camera.
        /// </summary>
        /// <param name="cameraIdDto">The camera  id</param>
        /// <returns>True if application was installed.</returns>
        [OperationContract]
        Task<bool> InstallHighestSupportedVmdAsync(IdDto cameraIdDto);
    }
}
