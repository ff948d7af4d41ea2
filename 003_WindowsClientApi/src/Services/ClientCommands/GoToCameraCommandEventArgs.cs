namespace WindowsClientApi.Services.ClientCommands;

/// <summary>
///     GoToCamera Command
/// </summary>
[Dto]
public class GoToCameraCommandEventArgs : ServerEventArgs
{
    /// <summary>
    ///     Constructs a new instance
    /// </summary>
    /// <param name="cameraIds">Camera Id's being sent in command to navigate to</param>
    public GoToCameraCommandEventArgs(
        IReadOnlyList<int> cameraIds)
    {
        // The id list is stored by reference with its order kept; a null or empty list is
        // accepted.
        CameraIds = cameraIds;
    }

    /// <summary>
    ///     Constructs a new instance
    /// </summary>
    public GoToCameraCommandEventArgs()
    {
    }

    /// <summary>
    ///     Camera Id's being sent in Goto Camera Command
    /// </summary>
    [JsonInclude]
    public IReadOnlyList<int> CameraIds { get; set; }
}
