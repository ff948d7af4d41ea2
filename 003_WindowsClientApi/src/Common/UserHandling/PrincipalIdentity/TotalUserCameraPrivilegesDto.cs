using System.Text.Json.Serialization;


namespace WindowsClientApi.Common.UserHandling.PrincipalIdentity;

/// <summary>
/// The total privileges of a a user toward a specific camera.
/// </summary>
[Dto]
public class TotalUserCameraPrivilegesDto : Dto
{
    /// <summary>
    /// Flag whether the user has rights to live video for the camera.
    /// </summary>
    [JsonInclude]
    public bool HasLiveAccess { get; set; }

    /// <summary>
    /// Flag whether the user has playback rights for the camera.
    /// </summary>
    [JsonInclude]
    public bool HasPlaybackAccess { get; set; }

    /// <summary>
    /// Flag whether the user has rights to listen to live audio for the camera.
    /// </summary>
    [JsonInclude]
    public bool HasAudioInAccess { get; set; }

    /// <summary>
    /// Flag whether the user has rights to playback audio for the camera.
    /// </summary>
    [JsonInclude]
    public bool HasAudioOutAccess { get; set; }

    /// <summary>
    /// Flag whether the user has ptz access for the camera.
    /// </summary>
    [JsonInclude]
    public bool HasPtzAccess { get; set; }

    /// <summary>
    /// Flag whether the user has rights to trigger manual recordings for the camera.
    /// </summary>
    [JsonInclude]
    public bool HasManualRecordingAccess { get; set; }

    /// <summary>
    /// The user is limited to playback timespan in minutes expressed for the camera.
    /// </summary>
    [JsonInclude]
    public int? PlaybackTimeLimit { get; set; }

    /// <summary>
    /// Flag whether export of video and audio is prevented for the camera.
    /// </summary>
    [JsonInclude]
    public bool IsExportPrevented { get; set; }

    /// <summary>
    /// Flag whether incident reports are enabled for the camera.
    /// </summary>
    [JsonInclude]
    public bool IsIncidentReportEnabled { get; set; }

    /// <summary>
    /// Flag whether snapshot is prevented for the camera.
    /// </summary>
    [JsonInclude]
    public bool IsSnapshotPrevented { get; set; }

    /// <summary>
    /// Flag whether the user has access to the given camera.
    /// </summary>
    [JsonInclude]
    public bool HasAccess { get; set; }
}
