using System;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.Recording;

/// <summary>
/// Event received when manual recorder state is updated on the server.
/// </summary>
[DtoAttribute]
public class ManualRecorderStateUpdatedEventArgs : ServerEventArgs
{
    /// <summary>
    /// Raised per camera; State carries the new manual recorder state.
    /// </summary>
    public ManualRecorderStateUpdatedEventArgs(Int32 cameraDatabaseId, ManualRecorderState state)
    {
        CameraDatabaseId = cameraDatabaseId;
        State = state;
    }

    /// <summary>
    /// Used by deserialization.
    /// </summary>
    public ManualRecorderStateUpdatedEventArgs()
    {
    }

    /// <summary>
    ///     Gets or sets the camera database identifier.
    /// </summary>
    [JsonInclude]
    public Int32 CameraDatabaseId { get; set; }

    /// <summary>
    ///     Gets or sets a value that represents the manual recorder state.
    /// </summary>
    [JsonInclude]
    public ManualRecorderState State { get; set; }
}
