namespace WindowsClientApi.VideoSourceHandling.Cameras;

/// <summary>
/// A separate type from CameraInstallation.TiltOrientationType with the same members, so values
/// must be cast between them.
/// </summary>
public enum TiltOrientationType
{
    /// <summary>
    /// Not applicable to the camera
    /// </summary>
    NotApplicable,
    /// <summary>
    /// Top towards ceiling. Flip over vertically to set to desk mode and car/train mode.
    /// </summary>
    Ceiling,
    /// <summary>
    /// Bottom facing the ceiling. Flip over vertically to set to ceiling mode and wall mode.
    /// </summary>
    Desk,
    /// <summary>
    /// Top towards floor. Flip over vertically to set to desk mode and car/train mode.
    /// </summary>
    Wall
}
