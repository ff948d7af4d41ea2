namespace WindowsClientApi.Services.ClientCommands;

/// <summary>
///     Set Playback Command
/// </summary>
[Dto]
public class SetPlaybackCommandEventArgs : ServerEventArgs
{
    /// <summary>
    ///     Constructs a new instance
    /// </summary>
    /// <param name="mode">Playback Mode</param>
    public SetPlaybackCommandEventArgs(PlaybackModeDto mode)
    {
        // Mode is stored as given; the parameterless constructor leaves it at the default value of
        // PlaybackModeDto.
        Mode = mode;
    }

    /// <summary>
    ///     Constructs a new instance
    /// </summary>
    public SetPlaybackCommandEventArgs()
    {
    }

    /// <summary>
    ///     PlaybackMode
    /// </summary>
    [JsonInclude]
    public PlaybackModeDto Mode { get; set; }
}
