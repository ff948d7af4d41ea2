using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.RecordingSnapshot;

/// <summary>
/// MediaFrames and MediaTypeData stay null until set. MediaTypeData is a byte list, not an array,
/// so it is written as a JSON array of numbers.
/// </summary>
[DtoAttribute]
public class SnapshotMediaFrameDto : Dto
{
    /// <summary>
    ///     Camera Id
    /// </summary>
    [JsonInclude]
    public int CameraId { get; set; }

    /// <summary>
    ///     Media frames
    /// </summary>
    [JsonInclude]
    public IList<MediaFrameDto> MediaFrames { get; set; }

    /// <summary>
    ///     Optional video media type information
    /// </summary>
    [JsonInclude]
    public IReadOnlyList<byte> MediaTypeData { get; set; }
}
