namespace WindowsClientApi.VideoSourceHandling.Ptz;

/// <summary>
/// On or off.
/// </summary>
public enum OnOff
{
    /// <summary>
    /// On is 0 and Off is 1, the reverse of a bool-to-int cast.
    /// </summary>
    On,
    Off
}
