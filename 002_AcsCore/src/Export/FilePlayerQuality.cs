/*
 * Three file player quality levels with explicit values 0 to 2.
 */
namespace AcsCore.Export
{
    public enum FilePlayerQuality
    {
        Low = 0,
        Medium = 1,
        High = 2
    }
}
