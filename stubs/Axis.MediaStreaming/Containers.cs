// Stand-in for Axis.MediaStreaming's container writers (the maker's media library, not available): muxers that
// turn a frame stream into the bytes of a file, written to their Output.
namespace Axis.MediaStreaming
{
    /// <summary>Writes count bytes of buffer from offset to the target.</summary>
    public delegate void TargetWriter(byte[] buffer, int offset, int count);

    /// <summary>The end of a byte pipeline: hands every span to its <see cref="TargetWriter"/>.</summary>
    public class TargetWriteFilter : IWriteFilter<ByteArraySpan>
    {
        private readonly TargetWriter targetWriter;

        public TargetWriteFilter(TargetWriter targetWriter)
        {
            this.targetWriter = targetWriter ?? throw new ArgumentNullException(nameof(targetWriter));
        }

        public void Start()
        {
        }

        public void Stop()
        {
        }

        public void Write(ByteArraySpan mediaItem) => mediaItem.WriteTo((data, index, length) => targetWriter(data, (int)index, (int)length));

        public FilterInfo GetFilterInfo() => new(nameof(TargetWriteFilter), GetHashCode());
    }
}

namespace Axis.MediaStreaming.Containers.Matroska
{
    public abstract class TagValue
    {
    }

    public class StringTagValue : TagValue
    {
        public StringTagValue(string value)
        {
            Value = value;
        }

        internal string Value { get; }
    }

    public class BinaryTagValue : TagValue
    {
        public BinaryTagValue(byte[] value)
        {
            Value = value;
        }

        internal byte[] Value { get; }
    }

    public class MatroskaStreamWriter : IWriteFilter<MediaFrame>
    {
        public MatroskaStreamWriter(ushort pageCommitPercentage, uint timecodeScale, Action<ulong> seek)
        {
        }

        public IWriteFilter<ByteArraySpan>? Output { get; set; }

        public IDictionary<string, TagValue> GlobalTags { get; } = new Dictionary<string, TagValue>();

        public void Start() => throw new NotImplementedException();

        public void Stop() => throw new NotImplementedException();

        public void Write(MediaFrame mediaItem) => throw new NotImplementedException();

        public FilterInfo GetFilterInfo() => throw new NotImplementedException();
    }
}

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
