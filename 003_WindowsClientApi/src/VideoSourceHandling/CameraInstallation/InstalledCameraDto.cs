/*
 * Names one installed camera by id and display name, with the server Guid passed to the Dto base.
 */
using System;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.CameraInstallation;

[Dto]
public class InstalledCameraDto : Dto
{
    public InstalledCameraDto(Guid serverId, int cameraId, string cameraName)
        : base(serverId)
    {
        CameraId = cameraId;
        CameraName = cameraName;
    }

    public InstalledCameraDto()
    {
    }

    [JsonInclude]
    public int CameraId { get; set; }

    [JsonInclude]
    public string CameraName { get; set; }
}
