/*
 * Carries one absolute pan, tilt and zoom move for JSON serialization: the target position, the
 * speeds and the coordinate system they are given in, none of which is checked here.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.Ptz;

[DtoAttribute]
public class OnvifAbsolutePTZMoveDto : Dto
{
    public OnvifAbsolutePTZMoveDto()
    {
    }

    /// <summary>
    /// Binds the move to a server through the Dto base. The parameterless constructor lets the
    /// deserializer create the object.
    /// </summary>
    public OnvifAbsolutePTZMoveDto(Guid serverId) : base(serverId)
    {
    }

    [JsonInclude]
    public string CoordinateSystem { get; set; }

    [JsonInclude]
    public float PositionX { get; set; }

    [JsonInclude]
    public float PositionY { get; set; }

    [JsonInclude]
    public float PositionZoom { get; set; }

    [JsonInclude]
    public float SpeedPanTilt { get; set; }

    [JsonInclude]
    public float SpeedZoom { get; set; }
}
