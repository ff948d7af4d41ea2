// Stand-in for Axis.MediaStreaming.Containers.Mp4 (the maker's media library, not available): the MP4 writer's
// members, without a body yet.
namespace Axis.MediaStreaming.Containers.Mp4
{
    public class Mp4FileWriter : IWriteFilter<MediaFrame>
    {
        public Mp4FileWriter(Action<ulong> seek)
        {
        }

        public IWriteFilter<ByteArraySpan>? Output { get; set; }

        public void Start() => throw new NotImplementedException();

        public void Stop() => throw new NotImplementedException();

        public void Write(MediaFrame mediaItem) => throw new NotImplementedException();

        public FilterInfo GetFilterInfo() => throw new NotImplementedException();
    }
}
