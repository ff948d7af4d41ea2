/*
 * Places a button on a map, given by a map id and X and Y positions as doubles. Written through
 * ViewBindingDto, it serializes with discriminator 0, and that base's constructor receives the
 * button configuration id.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.ButtonHandling;

[Dto]
public class ButtonMapBindingDto : ViewBindingDto
{
    public ButtonMapBindingDto(int buttonConfigurationId, int mapId, double posX, double posY)
        : base(buttonConfigurationId)
    {
        MapId = mapId;
        PosX = posX;
        PosY = posY;
    }

    public ButtonMapBindingDto()
    {
    }

    [JsonInclude]
    public int MapId { get; set; }

    [JsonInclude]
    public double PosX { get; set; }

    [JsonInclude]
    public double PosY { get; set; }
}
