// Stand-in for the maker's RTSP-over-HTTP client (Axis.MediaStreaming, not available), a plain one: it contacts no
// camera. It keeps the configuration it is given and, when the filter thread runs, ends the stream with an
// end-of-stream frame (no more data).
namespace Axis.MediaStreaming.RtspClient.HttpConnection
{
    using Axis.MediaStreaming.RtspClient;

    public class HttpRtspClientInitializerService : IHttpRtspClientInitializerService
    {
        /// <summary>The configuration of the last client set up.</summary>
        public HttpRtspClientConfiguration? Configuration { get; private set; }

        public void InitializeHttpRtspClient(ByteFilterThread filterThread, IWriteFilter<MediaFrame> output, HttpRtspClientConfiguration configuration)
        {
            Configuration = configuration;
            var client = new EndingClient(output);
            filterThread.Source = client;
            filterThread.Input = client;
            filterThread.Output = client;
        }

        /// <summary>The thread's source, input and output at once: its first read ends the media stream.</summary>
        private sealed class EndingClient(IWriteFilter<MediaFrame> output) : ISourceFilter, IByteReadFilter, IWriteFilter<ByteArraySpan>
        {
            void ISourceFilter.Start()
            {
            }

            public void EndStreaming()
            {
            }

            public void AbortStreaming()
            {
            }

            public byte[] Read()
            {
                Read([], 0, 0);
                return [];
            }

            public int Read(byte[] buffer, int offset, int count)
            {
                output.Write(MediaFrame.CreateEndOfStreamFrame(EndOfStreamDescription.NoMoreData));
                return 0;
            }

            void IWriteFilter<ByteArraySpan>.Start() => output.Start();

            public void Stop() => output.Stop();

            public void Write(ByteArraySpan mediaItem)
            {
            }

            public FilterInfo GetFilterInfo() => new(nameof(HttpRtspClientInitializerService), GetHashCode(), output.GetFilterInfo());
        }
    }
}
