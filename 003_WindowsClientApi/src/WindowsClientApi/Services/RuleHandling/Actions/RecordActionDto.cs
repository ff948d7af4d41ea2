/*
 * Rule action that records one camera at a quality level and video profile. It holds a pre-buffer,
 * a post-buffer and a maximum duration, an event category id, and an option to create a bookmark
 * when recording.
 */
using System.Text.Json.Serialization;
using Axis.Core.Contracts;
using WindowsClientApi.Common;
using WindowsClientApi.Streaming.MediaStreaming;

namespace WindowsClientApi.Services.RuleHandling.Actions;

[Dto]
public class RecordActionDto : ActionDto
{
    /// <summary>
    /// PreBuffer is the only nullable span, so an instance can carry no pre-buffer at all.
    /// PostBuffer and MaxDuration always hold a value, which is TimeSpan.Zero when nothing sets
    /// them.
    /// </summary>
    public RecordActionDto(int? id, int? version, int cameraId, QualityLevel qualityLevel, VideoProfileDto videoProfile,
        TimeSpan? preBuffer, TimeSpan postBuffer, string eventCategoryId, TimeSpan maxDuration, bool createBookmarkOnRecord)
        : base(id, version, ActionType.Record)
    {
        CameraId = cameraId;
        QualityLevel = qualityLevel;
        VideoProfile = videoProfile;
        PreBuffer = preBuffer;
        PostBuffer = postBuffer;
        EventCategoryId = eventCategoryId;
        MaxDuration = maxDuration;
        CreateBookmarkOnRecord = createBookmarkOnRecord;
    }

    /// <summary>
    /// Leaves every field at its default, for example CameraId 0 and VideoProfile null, until
    /// deserialization fills them.
    /// </summary>
    public RecordActionDto()
    {
    }

    [JsonInclude]
    public int CameraId { get; set; }

    [JsonInclude]
    public QualityLevel QualityLevel { get; set; }

    [JsonInclude]
    public VideoProfileDto VideoProfile { get; set; }

    [JsonInclude]
    public TimeSpan? PreBuffer { get; set; }

    [JsonInclude]
    public TimeSpan PostBuffer { get; set; }

    [JsonInclude]
    public string EventCategoryId { get; set; }

    [JsonInclude]
    public TimeSpan MaxDuration { get; set; }

    [JsonInclude]
    public bool CreateBookmarkOnRecord { get; set; }
}
