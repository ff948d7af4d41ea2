/*
 * File player tilt orientations, with Undefined as the default value.
 */
namespace AcsCore.Export
{
    public enum FilePlayerTiltOrientation
    {
        Undefined,
        Wall,
        Ceiling,
        Desk
    }
}
