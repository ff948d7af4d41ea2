namespace WindowsClientApi.VideoSourceHandling.MotionDetection;

/// <summary>
/// Defines the currently known getMotionDetectionVersions
/// </summary>
public enum MotionDetectionVersionDto
{
    None = 0,
    Vmd1 = 1,
    Vmd2 = 2,
    /// <summary>
    /// Vmd4 has the value 3, so these values are not version numbers. Never cast a version number
    /// to this enum.
    /// </summary>
    Vmd4 = 3,
    Aoa = 4
}
