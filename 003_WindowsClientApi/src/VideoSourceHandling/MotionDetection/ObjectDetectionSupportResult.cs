/*
 * Why a camera can or cannot take an object detection scenario.
 */
namespace WindowsClientApi.VideoSourceHandling.MotionDetection;

public enum ObjectDetectionSupportResult
{
    UnknownError = -1,
    Undefined = 0,
    Supported = 1,
    /// <summary>
    /// Implicitly 2; later members count up to 6.
    /// </summary>
    ComponentNotStarted,
    MultiSensorCamera,
    VirtualViewArea,
    FirmwareTooLow,
    AcapNotInstalled
}
