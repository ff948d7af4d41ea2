/*
 * Motion detection versions a camera supports; NotSupported is the default value.
 */
namespace WindowsClientApi.VideoSourceHandling.MotionDetection;

public enum VideoMotionDetectionVersionDto
{
    NotSupported = 0,
    Legacy = 1,
    Vmd2 = 2,
    Vmd4 = 3
}
