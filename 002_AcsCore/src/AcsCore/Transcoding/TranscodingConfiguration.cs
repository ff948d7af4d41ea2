/*
 * JSON-bound transcoding settings: redaction options for the frame processor and the target
 * encoding, serialized as its enum name.
 */
using AcsCore.FrameProcessing;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace AcsCore.Transcoding
{
  [JsonObject]
  public class TranscodingConfiguration
  {
    [JsonProperty]
    public VideoRedactionConfiguration VideoRedactionConfiguration { get; set; }

    [JsonProperty]
    [JsonConverter(typeof(StringEnumConverter))]
    public TranscodingVideoEncodingFormat VideoEncodingFormat { get; set; }
  }
}
