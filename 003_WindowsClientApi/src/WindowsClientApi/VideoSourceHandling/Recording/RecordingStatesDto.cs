/*
 * Holds the state of five kinds of recording for a camera, each set to Stopped on construction.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.Recording;

[DtoAttribute]
public class RecordingStatesDto : Dto
{
    /// <summary>
    /// Deserialization runs this constructor before it sets properties, so any state missing from
    /// the JSON stays Stopped rather than the enum's default value.
    /// </summary>
    public RecordingStatesDto()
    {
        ManualRecordingState = RecordingState.Stopped;
        ContinuousRecordingState = RecordingState.Stopped;
        MotionRecordingState = RecordingState.Stopped;
        ObjectDetectionRecordingState = RecordingState.Stopped;
        ActionRuleRecordingState = RecordingState.Stopped;
    }

    [JsonInclude]
    public RecordingState ManualRecordingState { get; set; }

    [JsonInclude]
    public RecordingState ContinuousRecordingState { get; set; }

    [JsonInclude]
    public RecordingState MotionRecordingState { get; set; }

    [JsonInclude]
    public RecordingState ObjectDetectionRecordingState { get; set; }

    [JsonInclude]
    public RecordingState ActionRuleRecordingState { get; set; }
}
