/*
 * Directions accepted by PTZ move requests; Left is the default value.
 */
namespace WindowsClientApi.VideoSourceHandling.Ptz;

public enum Direction
{
    Left,
    Right,
    Up,
    Down
}
