/*
 * Lists the media container formats: ASF, MP4 and MKV.
 */
namespace AcsCore.Export
{
    public enum MediaContainerFormat
    {
        Asf,
        Mp4,
        Mkv
    }
}
