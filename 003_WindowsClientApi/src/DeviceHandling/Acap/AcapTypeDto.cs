namespace WindowsClientApi.DeviceHandling.Acap;

/// <summary>
/// ACAP type.
/// </summary>
public enum AcapTypeDto
{
    /// <summary>
    /// Video motion detection 4.
    /// </summary>
    VideoMotionDetection4,

    /// <summary>
    /// Video motion detection 2.
    /// </summary>
    VideoMotionDetection2,

    /// <summary>
    /// Metadata.
    /// </summary>
    Metadata,
    
    /// <summary>
    /// The local software used when updating a device.
    /// </summary>
    LocalFile
}
