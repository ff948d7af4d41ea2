namespace WindowsClientApi.VideoSourceHandling.LiveViewStreaming;

/// <summary>
/// The <see cref="LiveViewTypeDto"/> lets us settle for which type of live view a camera stream should be used.
/// </summary>
public enum LiveViewTypeDto
{
    /// <summary>
    /// This activate regular live-view, in turn activating the server-wide configured quality-setting.
    /// </summary>
    Default = 0,

    /// <summary>
    /// The split ranges 2–6, 7–10, 11–16 and 17–25 are contiguous, and none covers a single view.
    /// </summary>
    Override2To6Split = 1,

    Override7To10Split = 2,

    Override11To16Split = 3,

    Override17To25Split = 4,

    External = 5
}
