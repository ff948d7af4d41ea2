namespace WindowsClientApi.VideoSourceHandling.Recording;

/// <summary>
/// Defines Manual Recorder states.
/// </summary>
public enum ManualRecorderState
{
    /// <summary>
    /// A camera stopped.
    /// </summary>
    Stopped,

    /// <summary>
    /// A camera is about to a start.
    /// </summary>
    StartPending,

    /// <summary>
    /// A camera started.
    /// </summary>
    Started
}
