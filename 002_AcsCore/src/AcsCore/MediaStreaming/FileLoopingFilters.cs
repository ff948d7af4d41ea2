/*
 * Pair of filters the FileLoopingFilter provider returns and FileLoopingFilter starts.
 */
using Axis.MediaStreaming;

namespace AcsCore.MediaStreaming
{
    public class FileLoopingFilters
    {
        public IMediaFrameReadFilter ReadFilter { get; set; }
        public ISourceFilter SourceFilter { get; set; }
    }
}
