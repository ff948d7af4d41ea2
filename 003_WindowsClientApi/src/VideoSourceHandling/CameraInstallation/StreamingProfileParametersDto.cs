/*
 * Settings for one streaming profile: a recording type plus optional encoding, resolution,
 * compression, frame rate and schedule id. Only the recording type is required, and the rest
 * default to null. No server Guid is forwarded, so the Dto base's parameterless constructor runs.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.Streaming.MediaStreaming;

namespace WindowsClientApi.VideoSourceHandling.CameraInstallation;

[Dto]
public class StreamingProfileParametersDto : Dto
{
    public StreamingProfileParametersDto(
        RecordingTypeDto recordingTypeDto,
        VideoEncodingDto? encoding = null,
        NumericImageResolutionDto resolution = null,
        int? compression = null,
        int? frameRate = null,
        string scheduleId = null)
    {
        RecordingTypeDto = recordingTypeDto;
        Encoding = encoding;
        Resolution = resolution;
        Compression = compression;
        FrameRate = frameRate;
        ScheduleId = scheduleId;
    }

    public StreamingProfileParametersDto()
    {
    }

    /// <summary>
    /// Nullable, so a missing encoding stays distinct from the enum's default member, both in code
    /// and in JSON.
    /// </summary>
    [JsonInclude]
    public VideoEncodingDto? Encoding { get; set; }

    [JsonInclude]
    public NumericImageResolutionDto Resolution { get; set; }

    [JsonInclude]
    public int? Compression { get; set; }

    [JsonInclude]
    public int? FrameRate { get; set; }

    [JsonInclude]
    public string ScheduleId { get; set; }

    [JsonInclude]
    public RecordingTypeDto RecordingTypeDto { get; set; }
}
