/*
 * Holds the media stream and the index stream of one recording side by side as read-only
 * properties; it does not open, close or check them.
 */
using System.IO;

namespace AcsCore.MediaFileFormat
{
    public class RecordingStreamPair
    {
        private readonly Stream mediaStream;
        private readonly Stream indexStream;

        public RecordingStreamPair(Stream mediaStream, Stream indexStream)
        {
            this.mediaStream = mediaStream;
            this.indexStream = indexStream;
        }

        public Stream MediaStream => mediaStream;

        public Stream IndexStream => indexStream;
    }
}
