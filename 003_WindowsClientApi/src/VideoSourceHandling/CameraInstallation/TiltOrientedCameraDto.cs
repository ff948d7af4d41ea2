/*
 * A camera on a tilt-oriented device: the device, a view area name, a video source number and
 * whether it has been added to the database.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.CameraInstallation;

[Dto]
public class TiltOrientedCameraDto
{
    public TiltOrientedCameraDto(
        TiltOrientedDeviceDto tiltOrientedDeviceDto,
        string viewAreaName,
        int videoSource,
        bool isAddedToDatabase)
    {
        IsAddedToDatabase = isAddedToDatabase;
        // The tiltOrientedDeviceDto argument is stored as VerifiedDevice, so JSON carries it only
        // under that name.
        VerifiedDevice = tiltOrientedDeviceDto;
        ViewAreaName = viewAreaName;
        VideoSource = videoSource;
    }

    public TiltOrientedCameraDto()
    {
    }

    [JsonInclude]
    public bool IsAddedToDatabase { get; set; }

    [JsonInclude]
    public TiltOrientedDeviceDto VerifiedDevice { get; set; }

    [JsonInclude]
    public string ViewAreaName { get; set; }

    [JsonInclude]
    public int VideoSource { get; set; }
}
