namespace WindowsClientApi.VideoSourceHandling.Recording;

/// <summary>
/// Defines the different statuses section search has stopped.
/// </summary>
public enum SearchStoppedStatus
{
    /// <summary>
    /// Normal; not stopped, all slices processed.
    /// </summary>
    Completed,

    /// <summary>
    /// Canceled; the search was canceled.
    /// </summary>
    Canceled,

    /// <summary>
    /// Stopped; maximum hit count level reached (hits == limit).
    /// </summary>
    ResultLimitReached,
}
