namespace WindowsClientApi.VideoSourceHandling.Recording;

/// <summary>
/// Defines which privacy masks should be blocked and which should be visible.
/// </summary>
public enum MaskingEffect
{
    /// <summary>
    /// No blocked or clear privacy masks.
    /// </summary>
    None,

    /// <summary>
    /// Blocked privacy masks are visible, clear privatey masks are blocked.
    /// </summary>
    Clear,

    /// <summary>
    /// Blocked privacy masks are pixelated, clear privatey masks are blocked.
    /// </summary>
    Pixelated,

    /// <summary>
    /// Blocked privacy masks are black, clear privatey masks are blocked.
    /// </summary>
    Black
}
