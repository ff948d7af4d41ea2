/*
 * Media file format versions, numbered explicitly from 0 to 5.
 */
namespace AcsCore.MediaFileFormat
{
    public enum MediaFileFormatVersion
    {
        Version0 = 0,
        Version1 = 1,
        Version2 = 2,
        Version3 = 3,
        Version4 = 4,
        Version5 = 5,
    }
}
