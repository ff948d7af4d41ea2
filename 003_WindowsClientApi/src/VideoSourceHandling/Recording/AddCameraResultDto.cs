namespace WindowsClientApi.VideoSourceHandling.Recording;

/// <summary>
/// Result of AddCamera method.
/// </summary>
public enum AddCameraResultDto
{
    /// <summary>
    /// Camera successfully added. Note that adding a Camera does not automatically mean that it is now enabled.
    /// </summary>
    Ok,

    /// <summary>
    /// Camera could not be added. An Internal error occurred.
    /// </summary>
    UnspecifiedError,

    /// <summary>
    /// Maximum number of Cameras that can be connected to this server has been reached.
    /// </summary>
    MaxVideoSourcesReached
}
