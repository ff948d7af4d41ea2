namespace WindowsClientApi.Services.ClientCommands;

/// <summary>
///     SetPlaybackPosition Command
/// </summary>
[Dto]
public class SetPlaybackPositionCommandEventArgs : ServerEventArgs
{
    /// <summary>
    ///     Constructs a new instance
    /// </summary>
    /// <param name="position">DateTime of positional playback</param>
    public SetPlaybackPositionCommandEventArgs(
        DateTime position)
    {
        // Position is stored with its DateTime Kind unchanged; no conversion to or from UTC
        // happens here.
        Position = position;
    }

    /// <summary>
    ///     Constructs a new instance
    /// </summary>
    public SetPlaybackPositionCommandEventArgs()
    {
    }

    /// <summary>
    ///     Playback to position in DateTime
    /// </summary>
    [JsonInclude]
    public DateTime Position { get; set; }
}
