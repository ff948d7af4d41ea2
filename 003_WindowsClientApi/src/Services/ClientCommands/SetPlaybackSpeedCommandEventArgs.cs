namespace WindowsClientApi.Services.ClientCommands;

/// <summary>
///     SetPlaybackSpeed Command
/// </summary>
[Dto]
public class SetPlaybackSpeedCommandEventArgs : ServerEventArgs
{
    /// <summary>
    ///     Constructs a new instance
    /// </summary>
    /// <param name="speed">Playback Speed</param>
    public SetPlaybackSpeedCommandEventArgs(
        double speed)
    {
        // Any double is accepted, including zero, negative and NaN values; no range is enforced
        // here.
        Speed = speed;
    }

    /// <summary>
    ///     Constructs a new instance
    /// </summary>
    public SetPlaybackSpeedCommandEventArgs()
    {
    }

    /// <summary>
    ///     Playback Speed
    /// </summary>
    [JsonInclude]
    public double Speed { get; set; }
}
