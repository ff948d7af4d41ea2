/*
 * Groups one camera's id, name and enabled flag with its high, medium and low media profiles.
 * Nothing here ties a nested profile's CameraId to this CameraId, because the constructor stores
 * whatever it is given.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Streaming.MediaStreaming;

[Dto]
public class CameraMediaProfilesDto : Dto
{
    public CameraMediaProfilesDto(int cameraId, string cameraName, bool isCameraEnabled, CameraMediaProfileDto highProfile, CameraMediaProfileDto mediumProfile, CameraMediaProfileDto lowProfile)
    {
        CameraId = cameraId;
        CameraName = cameraName;
        IsCameraEnabled = isCameraEnabled;
        HighProfile = highProfile;
        MediumProfile = mediumProfile;
        LowProfile = lowProfile;
    }
    
    public CameraMediaProfilesDto()
    { }
    
    [JsonInclude]
    public int CameraId { get; set; }

    [JsonInclude]
    public string CameraName { get; set; }

    [JsonInclude]
    public bool IsCameraEnabled { get; set; }

    [JsonInclude]
    public CameraMediaProfileDto HighProfile { get; set; }

    [JsonInclude]
    public CameraMediaProfileDto MediumProfile { get; set; }

    [JsonInclude]
    public CameraMediaProfileDto LowProfile { get; set; }
}
