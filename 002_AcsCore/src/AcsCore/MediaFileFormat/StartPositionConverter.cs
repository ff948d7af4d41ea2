/*
 * Turns a StartPosition into a short readable sentence for messages; any value other than the two
 * handled members throws ArgumentException.
 */
using System;

namespace AcsCore.MediaFileFormat
{
    public static class StartPositionConverter
    {
        public static string ToText(this StartPosition startPosition)
        {
            switch (startPosition)
            {
                case StartPosition.BeforeOrAtStartTime:
                    return "Before or at start time.";
                case StartPosition.AfterStartTime:
                    return "After start time";
                default:
                    throw new ArgumentException("Unknown enum value: " + startPosition);
            }
        }
    }
}
