/*
 * Enumerates geometric shape kinds, from a single coordinate up to a polygon.
 */
namespace WindowsClientApi.Services.OnScreenControl
{
    public enum ShapeTypeDto
    {
        Coordinate,
        Line,
        Box,
        Polygon,
    }
}
