// Stand-in for Axis.MediaStreaming.Containers.Matroska (the maker's media library, not available): a Matroska (MKV)
// writer. With the first media-type frame it writes the EBML header and a Segment of unknown size holding a SeekHead
// (to the Tags), Info (timecode scale in ns, duration) and Tracks (H.264 as V_MPEG4/ISO/AVC with avcC, MJPEG as
// V_MJPEG, G.711 as A_MS/ACM); then a Cluster of SimpleBlocks from each video sync point, times relative to the first
// frame. Stop writes the GlobalTags and fixes the Segment size, the Tags position and the duration through the seek
// callback. The page-commit percentage tunes the maker's buffered file stream; this writer writes straight through.
using System.Text;

namespace Axis.MediaStreaming.Containers.Matroska
{
    public abstract class TagValue
    {
        /// <summary>The TagString or TagBinary element of the value.</summary>
        internal abstract byte[] ToElement();
    }

    public class StringTagValue : TagValue
    {
        private readonly string value;

        public StringTagValue(string value)
        {
            this.value = value;
        }

        internal override byte[] ToElement() => MatroskaStreamWriter.Element(0x4487, Encoding.UTF8.GetBytes(value));
    }

    public class BinaryTagValue : TagValue
    {
        private readonly byte[] value;

        public BinaryTagValue(byte[] value)
        {
            this.value = value;
        }

        internal override byte[] ToElement() => MatroskaStreamWriter.Element(0x4485, value);
    }

    public class MatroskaStreamWriter : IWriteFilter<MediaFrame>
    {
        private const uint TagsId = 0x1254C367;
        private readonly uint timecodeScale;
        private readonly ContainerStream stream;
        private readonly List<byte[]> cluster = [];
        private long clusterTime;
        private long lastTime;
        private long lastGap;
        private ulong segmentStart;
        private ulong seekPositionAt;
        private ulong durationAt;

        public MatroskaStreamWriter(ushort pageCommitPercentage, uint timecodeScale, Action<ulong> seek)
        {
            this.timecodeScale = timecodeScale;
            stream = new ContainerStream(seek);
        }

        public IWriteFilter<ByteArraySpan>? Output
        {
            get => stream.Output;
            set => stream.Output = value;
        }

        public IDictionary<string, TagValue> GlobalTags { get; } = new Dictionary<string, TagValue>();

        public void Start() => Output?.Start();

        public void Stop()
        {
            if (stream.End())
            {
                WriteCluster();
                var tagsPosition = stream.Position;
                var simpleTags = GlobalTags.Select(t => Element(0x67C8, Element(0x45A3, Encoding.UTF8.GetBytes(t.Key)), t.Value.ToElement()));
                stream.WriteBytes(Element(TagsId, Element(0x7373, [Element(0x63C0), .. simpleTags])));
                stream.Patch(segmentStart - 8, [0x01, .. ContainerStream.BigEndian(stream.Position - segmentStart, 7)]);
                stream.Patch(seekPositionAt, ContainerStream.BigEndian(tagsPosition - segmentStart, 8));
                stream.Patch(durationAt, ContainerStream.BigEndian(BitConverter.DoubleToUInt64Bits(lastTime + lastGap), 8));
            }

            Output?.Stop();
        }

        public void Write(MediaFrame mediaItem) => stream.Write(mediaItem, WriteHead, WriteBlock);

        public FilterInfo GetFilterInfo() => new(nameof(MatroskaStreamWriter), GetHashCode(), Output is { } output ? [output.GetFilterInfo()] : []);

        /// <summary>An EBML element: its id (marker bits included), its size as a variable-length integer, its children.</summary>
        internal static byte[] Element(uint id, params byte[][] children)
        {
            var size = (ulong)children.Sum(c => (long)c.Length);
            var length = 1;
            while (size >= (1UL << (7 * length)) - 1)
            {
                length++;
            }

            var idLength = id > 0xFFFFFF ? 4 : id > 0xFFFF ? 3 : id > 0xFF ? 2 : 1;
            return ContainerStream.Join([ContainerStream.BigEndian(id, idLength), ContainerStream.BigEndian(size | (1UL << (7 * length)), length), .. children]);
        }

        private static byte[] UInt(uint id, ulong value) => Element(id, ContainerStream.BigEndian(value, value > uint.MaxValue ? 8 : value > ushort.MaxValue ? 4 : value > byte.MaxValue ? 2 : 1));

        private static byte[] Text(uint id, string value) => Element(id, Encoding.ASCII.GetBytes(value));

        private void WriteHead()
        {
            stream.WriteBytes(Element(0x1A45DFA3, UInt(0x4286, 1), UInt(0x42F7, 1), UInt(0x42F2, 4), UInt(0x42F3, 8), Text(0x4282, "matroska"), UInt(0x4287, 4), UInt(0x4285, 2)));
            stream.WriteBytes([0x18, 0x53, 0x80, 0x67, 0x01, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF]); // size unknown until Stop
            segmentStart = stream.Position;
            stream.WriteBytes(Element(0x114D9B74, Element(0x4DBB, Element(0x53AB, ContainerStream.BigEndian(TagsId, 4)), Element(0x53AC, new byte[8]))));
            seekPositionAt = stream.Position - 8;
            const string App = "Axis.MediaStreaming stand-in";
            stream.WriteBytes(Element(0x1549A966, UInt(0x2AD7B1, timecodeScale), Text(0x4D80, App), Text(0x5741, App), Element(0x4489, new byte[8])));
            durationAt = stream.Position - 8;
            stream.WriteBytes(Element(0x1654AE6B, stream.Tracks!.Select(TrackEntry).ToArray()));
            lastTime = lastGap = 0;
        }

        private static byte[] TrackEntry(ContainerTrack track)
        {
            var type = track.Type;
            byte[] codec = track.Codec switch
            {
                ContainerCodec.H264 => [.. Text(0x86, "V_MPEG4/ISO/AVC"), .. Element(0x63A2, track.GetAvcDecoderConfiguration())],
                ContainerCodec.Mjpeg => Text(0x86, "V_MJPEG"),
                _ => [.. Text(0x86, "A_MS/ACM"), .. Element(0x63A2, WaveFormat(track))],
            };
            var aspect = type.PictureAspectRatio;
            var displayWidth = aspect.X > 0 && aspect.Y > 0 ? (ulong)(type.Resolution.Height * aspect.X / aspect.Y) : (ulong)type.Resolution.Width;
            var media = track.IsVideo
                ? Element(0xE0, UInt(0xB0, (ulong)type.Resolution.Width), UInt(0xBA, (ulong)type.Resolution.Height), UInt(0x54B0, displayWidth), UInt(0x54BA, (ulong)type.Resolution.Height))
                : Element(0xE1, Element(0xB5, ContainerStream.BigEndian(BitConverter.DoubleToUInt64Bits(type.SampleRate), 8)), UInt(0x9F, (ulong)type.Channels), UInt(0x6264, 8));
            var defaultDuration = type.FrameRate is > 0 ? UInt(0x23E383, (ulong)(1e9 / type.FrameRate.Value)) : [];
            return Element(0xAE, UInt(0xD7, (ulong)track.Number), UInt(0x73C5, (ulong)track.Number), UInt(0x83, track.IsVideo ? 1UL : 2UL), UInt(0x9C, 0), codec, defaultDuration, media);
        }

        /// <summary>The WAVEFORMATEX of G.711 (format tag 7 for mu-law, 6 for A-law; 8 bits a sample).</summary>
        private static byte[] WaveFormat(ContainerTrack track)
        {
            using var format = new MemoryStream();
            using var writer = new BinaryWriter(format);
            writer.Write((ushort)(track.Codec == ContainerCodec.MuLaw ? 7 : 6));
            writer.Write((ushort)track.Type.Channels);
            writer.Write(track.Type.SampleRate);
            writer.Write(track.Type.SampleRate * track.Type.Channels);
            writer.Write((ushort)track.Type.Channels);
            writer.Write((ushort)8);
            writer.Write((ushort)0);
            return format.ToArray();
        }

        private void WriteBlock(ContainerSample sample)
        {
            var time = sample.Time.Ticks * 100 / timecodeScale; // ticks are 100 ns
            if (cluster.Count > 0 && ((sample.Track.IsVideo && sample.IsSyncPoint) || time - clusterTime > short.MaxValue))
            {
                WriteCluster();
            }

            if (cluster.Count == 0)
            {
                clusterTime = time;
                cluster.Add(UInt(0xE7, (ulong)time));
            }

            byte[] head = [(byte)(0x80 | sample.Track.Number), .. ContainerStream.BigEndian((ulong)(time - clusterTime), 2), (byte)(sample.IsSyncPoint ? 0x80 : 0)];
            cluster.Add(Element(0xA3, head, sample.Data));
            if (time > lastTime)
            {
                (lastGap, lastTime) = (time - lastTime, time);
            }
        }

        private void WriteCluster()
        {
            if (cluster.Count > 0)
            {
                stream.WriteBytes(Element(0x1F43B675, cluster.ToArray()));
                cluster.Clear();
            }
        }
    }
}
