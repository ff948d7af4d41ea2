/*
 * Requests one still image from a camera's recording on a given server at a given time, with a
 * requested quality and flags for delta frames and overlays, serialized as JSON.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.RecordingSnapshot;

[DtoAttribute]
public class SnapshotRequestDto : Dto
{
    /// <summary>
    /// Stores TimeOfSnapshot as given without checking its DateTimeKind, unlike SearchCriteriaDto
    /// and RecordingDto, which require UTC.
    /// </summary>
    public SnapshotRequestDto(Guid serverId,
                              int cameraId,
                              SnapshotQualityRequestDto quality,
                              DateTime timeOfSnapshot,
                              bool useDeltaFrames,
                              bool showOverlays) : base(serverId)
    {
        CameraId = cameraId;
        Quality = quality;
        TimeOfSnapshot = timeOfSnapshot;
        UseDeltaFrames = useDeltaFrames;
        ShowOverlays = showOverlays;
    }

    public SnapshotRequestDto()
    {
    }

    [JsonInclude]
    public int CameraId { get; set; }

    [JsonInclude]
    public SnapshotQualityRequestDto Quality { get; set; }

    [JsonInclude]
    public DateTime TimeOfSnapshot { get; set; }

    [JsonInclude]
    public bool UseDeltaFrames { get; set; }

    [JsonInclude]
    public bool ShowOverlays { get; set; }
}
