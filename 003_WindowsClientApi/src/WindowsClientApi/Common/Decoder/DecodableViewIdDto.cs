/*
 * Serializable pair of optional camera and view identifiers, with a quality level for each integer
 * key.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Streaming.MediaStreaming;

namespace WindowsClientApi.Common.Decoder;

[Dto]
public class DecodableViewIdDto : Dto
{
    [JsonInclude]
    public int? CameraId { get; set; }

    [JsonInclude]
    public int? ViewId { get; set; }

    /// <summary>
    /// Defaults to an empty map rather than null.
    /// </summary>
    [JsonInclude]
    public IDictionary<int, QualityLevel> QualityLevelMap { get; set; } = new Dictionary<int, QualityLevel>();
}
