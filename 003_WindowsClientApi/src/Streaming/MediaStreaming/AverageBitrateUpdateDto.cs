/*
 * Carries an average-bitrate change for one camera and media profile, together with a change type
 * for continuous recording. The server Guid goes to the Dto base constructor.
 */
using System;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Streaming.MediaStreaming;

[Dto]
public class AverageBitrateUpdateDto : Dto
{
    public AverageBitrateUpdateDto(Guid serverId, int cameraId, int mediaProfileId, AverageBitrateDto averageBitrate, RecordingMethodChangeType continuousChangeType)
        : base(serverId)
    {
        CameraId = cameraId;
        MediaProfileId = mediaProfileId;
        // The nested AverageBitrate has its own CameraId and MediaProfileId. This constructor does
        // not copy the outer ids into it, so the two pairs can differ.
        AverageBitrate = averageBitrate;
        ContinuousChangeType = continuousChangeType;
    }

    public AverageBitrateUpdateDto()
    {
    }

    [JsonInclude]
    public int CameraId { get; set; }

    [JsonInclude]
    public int MediaProfileId { get; set; }

    [JsonInclude]
    public AverageBitrateDto AverageBitrate { get; set; }

    [JsonInclude]
    public RecordingMethodChangeType ContinuousChangeType { get; set; }
}
