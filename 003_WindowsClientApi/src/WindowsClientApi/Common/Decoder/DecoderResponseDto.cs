/*
 * Decoder reply holding a read-only list of per-device errors; Errors is null after the
 * parameterless constructor.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.Decoder;

[Dto]
public class DecoderResponseDto : Dto
{
    public DecoderResponseDto(IReadOnlyList<DecoderErrorDto> errors)
    {
        Errors = errors;
    }

    public DecoderResponseDto()
    { }

    [JsonInclude]
    public IReadOnlyList<DecoderErrorDto> Errors { get; set; } = null!;
}
