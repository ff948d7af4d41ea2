using System;

namespace AcsCore.Export
{
    /// <summary>
    /// Helpers for MediaContainerFormat.
    /// </summary>
    public static class MediaContainerFormatHelper
    {
        /// <summary>
        /// The file extension without delimiter "." for the given media container format.
        /// </summary>
        /// <param name="fmt">
        /// The media container format.
        /// </param>
        /// <returns>
        /// The file extension without delimiter "." for the given media container format.
        /// </returns>
        public static string FileExtension(this MediaContainerFormat fmt)
        {
            // Any value without a case throws, so each new MediaContainerFormat member needs an
            // entry here.
            switch (fmt)
            {
                case MediaContainerFormat.Asf:
                    return "asf";
                case MediaContainerFormat.Mp4:
                    return "mp4";
                case MediaContainerFormat.Mkv:
                    return "mkv";
                default:
                    throw new ArgumentOutOfRangeException(nameof(fmt), fmt, null);
            }
        }
    }
}
