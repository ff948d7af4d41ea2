/*
 * One decoder error entry: the device id, a response code and an optional name. An unset
 * ResponseCode reads as DecoderInternalError.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.Decoder;

[Dto]
public class DecoderErrorDto : Dto
{
    public DecoderErrorDto(
        int? deviceId,
        DecoderResponseCodeDto responseCode,
        string? name = null)
    {
        // A null id is stored as 0, which cannot be told apart from a real id of 0.
        DeviceId = deviceId?? default;
        ResponseCode = responseCode;
        Name = name;
    }

    public DecoderErrorDto()
    { }

    [JsonInclude]
    public int DeviceId { get; set; }

    [JsonInclude]
    public string? Name { get; set; }

    [JsonInclude]
    public DecoderResponseCodeDto ResponseCode { get; set; }
}
