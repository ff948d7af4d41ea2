/*
 * Outcome codes for adding an object detection scenario; the default value is Success.
 */
namespace WindowsClientApi.VideoSourceHandling.MotionDetection;

public enum ObjectDetectionResultCode
{
    Unknown = -1,
    Success = 0,
    TooManyScenarios = 2002,
}
