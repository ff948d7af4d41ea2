/*
 * Sends each frame to a media sink, a metadata sink or both, chosen by its major format, and
 * passes Start, Stop and Flush to both sinks, media sink first.
 */
using Axis.Core.Logging;
using Axis.MediaStreaming;

namespace AcsCore.MediaFileFormat.Metadata
{
    /// <summary>
    /// Media sink to split to metadata and media sinks.
    /// </summary>
    public class MetadataSplitter : IFlushableMediaFrameWriteFilter
    {
        private readonly IFlushableMediaFrameWriteFilter mediaSink;
        private readonly IFlushableMediaFrameWriteFilter metadataSink;


        /// <summary>
        /// Constructor.
        /// </summary>
        public MetadataSplitter(IFlushableMediaFrameWriteFilter mediaSink,
            IFlushableMediaFrameWriteFilter metadataSink)
        {
            this.mediaSink = mediaSink;
            this.metadataSink = metadataSink;
        }


        /// <inheritdoc />
        public void Write(MediaFrame mediaItem)
        {
            switch (mediaItem.MajorFormat)
            {
                // Application data goes only to the metadata sink.
                case MajorFormat.ApplicationData:
                    this.metadataSink.Write(mediaItem);
                    break;
                // Video, audio and no-media frames go only to the media sink.
                case MajorFormat.Video:
                case MajorFormat.Audio:
                case MajorFormat.NoMediaFrame:
                    this.mediaSink.Write(mediaItem);
                    break;
                // Any other kind, such as event and end-of-stream frames, goes to both sinks, so
                // each sink sees where a recording segment starts and ends.
                default:
                    this.mediaSink.Write(mediaItem);
                    this.metadataSink.Write(mediaItem);
                    break;
            }
        }


        /// <inheritdoc />
        public void Flush()
        {
            this.mediaSink.Flush();
            this.metadataSink.Flush();
        }


        /// <inheritdoc />
        public void Start()
        {
            Log.Debug();
            // The media sink is started before the metadata sink, and Stop follows the same order.
            mediaSink.Start();
            metadataSink.Start();
        }


        /// <inheritdoc />
        public void Stop()
        {
            Log.Debug();
            mediaSink.Stop();
            metadataSink.Stop();
        }


        /// <inheritdoc />
        public FilterInfo GetFilterInfo()
        {
            // ReSharper disable once NonReadonlyMemberInGetHashCode
            return new FilterInfo("MetadataSplitter", GetHashCode(), 
                metadataSink.GetFilterInfo(),
                mediaSink.GetFilterInfo());
        }
    }
}
