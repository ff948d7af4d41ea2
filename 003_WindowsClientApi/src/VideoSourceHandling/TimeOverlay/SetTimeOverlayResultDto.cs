using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.TimeOverlay;

/// <summary>
///     DTO for holding the result of setting time overlay on video source.
/// </summary>
[DtoAttribute]
public class SetTimeOverlayResultDto : Dto
{
    /// <summary>
    /// Pairs the target source id with the outcome of setting its overlay.
    /// </summary>
    public SetTimeOverlayResultDto(IdDto idDto, SetOverlayResult result)
    {
        IdDto = idDto;
        Result = result;
    }

    /// <summary>
    /// Used by deserialization.
    /// </summary>
    public SetTimeOverlayResultDto()
    {
    }

    /// <summary>
    ///     Id of target video source on which time overlay was set.
    /// </summary>
    [JsonInclude]
    public IdDto IdDto { get; set; }

    /// <summary>
    ///     Time overlay operation result.
    /// </summary>
    [JsonInclude]
    public SetOverlayResult Result { get; set; }
}
