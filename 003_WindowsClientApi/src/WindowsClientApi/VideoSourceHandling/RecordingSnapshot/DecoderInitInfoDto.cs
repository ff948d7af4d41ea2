using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.RecordingSnapshot;

/// <summary>
/// Has no constructors; all values come from setters and stay at 0 or null until set.
/// </summary>
[DtoAttribute]
public class DecoderInitInfoDto : Dto
{
    /// <summary>
    ///     Camera id
    /// </summary>
    [JsonInclude]
    public int CameraId { get; set; }

    /// <summary>
    ///     Video media type information
    /// </summary>
    [JsonInclude]
    public IReadOnlyList<byte> MediaTypeData { get; set; }

    /// <summary>
    ///     Video media frame representation (pseudo unique ID)
    /// </summary>
    [JsonInclude]
    public int SequenceId { get; set; }
}
