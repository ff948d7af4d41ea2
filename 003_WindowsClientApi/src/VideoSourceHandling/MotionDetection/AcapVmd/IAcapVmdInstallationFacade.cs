/*
 * Declares one service operation that installs motion detection on a camera and reports success as
 * a bool.
 */
using System.ServiceModel;
using System.Threading.Tasks;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.MotionDetection.AcapVmd;

[Facade]
public interface IAcapVmdInstallationFacade
{
    [OperationContract]
    Task<bool> InstallHighestSupportedVmdAsync(IdDto cameraIdDto);
}
