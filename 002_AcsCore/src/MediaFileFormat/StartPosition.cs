/*
 * Chooses whether a seek lands at or before a time, or after it.
 */
namespace AcsCore.MediaFileFormat
{
    public enum StartPosition
    {
        BeforeOrAtStartTime,

        AfterStartTime
    }
}
