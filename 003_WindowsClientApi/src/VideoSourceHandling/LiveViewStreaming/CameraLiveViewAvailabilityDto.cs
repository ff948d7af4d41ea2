namespace WindowsClientApi.VideoSourceHandling.LiveViewStreaming;

/// <summary>
/// Live view availability for a camera.
/// </summary>
public enum CameraLiveViewAvailabilityDto
{
    /// <summary>
    /// Camera does not support live view.
    /// </summary>
    NotSupported = 0,

    /// <summary>
    /// Live view is temporarily unavailable, e.g. the camera data is synchronized.
    /// </summary>
    Unavailable = 1,

    /// <summary>
    /// Live view is available, e.g. for viewing in live view windows.
    /// </summary>
    Available = 2,

    /// <summary>
    /// Live view may be available by request, e.g. for recording indications.
    /// </summary>
    ByRequest = 3, 
}
