/*
 * Holds the default file name suffix for media format files.
 */
namespace AcsCore.MediaFileFormat
{
    public static class MediaFileFormatConstants
    {
        public const string DefaultFileNameSuffix = @".acsm";
    }
}
