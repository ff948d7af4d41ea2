/*
 * Serializable masked region: an id, a masking effect, an end-point flag and the KeyFrameDto list
 * that places and sizes it over time.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.Recording;

[DtoAttribute]
public class BoundingBoxDto : Dto
{
    public BoundingBoxDto(int id, MaskingEffect maskingEffect, bool hasEndPoint)
    {
        Id = id;
        MaskingEffect = maskingEffect;
        HasEndPoint = hasEndPoint;
        KeyFrames = new List<KeyFrameDto>();
    }
    /// <summary>
    /// Leaves KeyFrames null; only the other constructor creates the empty list.
    /// </summary>
    public BoundingBoxDto()
    {
        
    }

    [JsonInclude]
    public int Id { get; set; }
    [JsonInclude]
    public MaskingEffect MaskingEffect { get; set; }

    [JsonInclude]
    public bool HasEndPoint { get; set; }
    [JsonInclude]
    public IList<KeyFrameDto> KeyFrames { get; set; }
}
