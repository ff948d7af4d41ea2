namespace WindowsClientApi.VideoSourceHandling.Recording;

/// <summary>
/// The <see cref="RecordingState"/> supplies update events for a camera's recording storages.
/// Enum values.
/// </summary>
public enum RecordingState
{
    /// <summary>
    /// The storage is not recording.
    /// </summary>
    Stopped,

    /// <summary>
    /// The storage is about to start recording.
    /// </summary>
    StartPending,

    /// <summary>
    /// The storage is recording.
    /// </summary>
    Started,

    /// <summary>
    /// The storage is about to stop recording.
    /// </summary>
    StopPending
}
