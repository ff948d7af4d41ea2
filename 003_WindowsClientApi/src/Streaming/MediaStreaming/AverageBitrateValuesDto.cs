/*
 * Names a camera and media profile and carries computed bitrate figures for them. Only the ids
 * come from the constructor; IsValid, IsEnabled, CalculatedAverageBitrate and RetentionTime stay
 * false or 0 until set.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Streaming.MediaStreaming;

[Dto]
public class AverageBitrateValuesDto
{
    public AverageBitrateValuesDto(int? mediaProfileId, int cameraId)
    {
        // A null profile id is stored as -1, so (null, 7) yields MediaProfileId -1 and CameraId 7.
        MediaProfileId = mediaProfileId ?? -1;
        CameraId = cameraId;
    }

    public AverageBitrateValuesDto()
    {
    }

    [JsonInclude]
    public int MediaProfileId { get; set; }

    [JsonInclude]
    public int CameraId { get; set; }

    [JsonInclude]
    public bool IsValid { get; set; }

    [JsonInclude]
    public bool IsEnabled { get; set; }

    [JsonInclude]
    public int CalculatedAverageBitrate { get; set; }

    [JsonInclude]
    public int RetentionTime { get; set; }
}
