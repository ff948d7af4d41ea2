// Stand-in for Axis.MediaStreaming.Containers.Mp4 (the maker's media library, not available): an MP4 (ISO/IEC 14496-12)
// writer. With the first media-type frame it writes ftyp and the head of one mdat, which then takes the samples as
// they come; Stop fixes the mdat's 64-bit size through the seek callback and writes moov with a track per media type
// of that frame: sample entry (avc1 with avcC, jpeg, ulaw/alaw), decode times from the frame times, sync samples,
// sizes and chunk offsets (one sample a chunk). Every track's times start at its own first sample (no edit list).
using System.Text;

namespace Axis.MediaStreaming.Containers.Mp4
{
    public class Mp4FileWriter : IWriteFilter<MediaFrame>
    {
        private const uint MovieTimescale = 1000;
        private const uint VideoTimescale = 90000;
        private static readonly byte[] Matrix = Words(0x10000, 0, 0, 0, 0x10000, 0, 0, 0, 0x40000000);
        private readonly ContainerStream stream;
        private readonly List<List<(ulong Offset, int Size, TimeSpan Time, bool IsSyncPoint)>> samples = [];
        private ulong mdatStart;

        public Mp4FileWriter(Action<ulong> seek)
        {
            stream = new ContainerStream(seek);
        }

        public IWriteFilter<ByteArraySpan>? Output
        {
            get => stream.Output;
            set => stream.Output = value;
        }

        public void Start() => Output?.Start();

        public void Stop()
        {
            var tracks = stream.Tracks;
            if (stream.End())
            {
                stream.Patch(mdatStart + 8, ContainerStream.BigEndian(stream.Position - mdatStart, 8));
                var traks = tracks!.Select(Track).ToList();
                var duration = traks.Select(t => t.Duration).DefaultIfEmpty(0u).Max();
                var mvhd = FullBox("mvhd", 0, Words(0, 0, MovieTimescale, duration, 0x10000, 0x01000000, 0, 0), Matrix, new byte[24], Words((uint)tracks!.Count + 1));
                stream.WriteBytes(Box("moov", [mvhd, .. traks.Select(t => t.Box)]));
            }

            Output?.Stop();
        }

        public void Write(MediaFrame mediaItem) => stream.Write(mediaItem, Begin, Add);

        public FilterInfo GetFilterInfo() => new(nameof(Mp4FileWriter), GetHashCode(), Output is { } output ? [output.GetFilterInfo()] : []);

        private static byte[] Words(params uint[] values) => ContainerStream.Join(values.Select(v => ContainerStream.BigEndian(v, 4)));

        private static byte[] Half(int value) => ContainerStream.BigEndian((ulong)value, 2);

        private static byte[] Box(string type, params byte[][] parts) =>
            ContainerStream.Join([Words((uint)(8 + parts.Sum(p => p.Length))), Encoding.ASCII.GetBytes(type), .. parts]);

        private static byte[] FullBox(string type, uint versionAndFlags, params byte[][] parts) => Box(type, [Words(versionAndFlags), .. parts]);

        private void Begin()
        {
            samples.Clear();
            samples.AddRange(stream.Tracks!.Select(_ => new List<(ulong, int, TimeSpan, bool)>()));
            stream.WriteBytes(Box("ftyp", Encoding.ASCII.GetBytes("isom"), Words(512), Encoding.ASCII.GetBytes("isomiso2avc1mp41")));
            mdatStart = stream.Position;
            stream.WriteBytes([0, 0, 0, 1, .. Encoding.ASCII.GetBytes("mdat"), .. new byte[8]]); // 64-bit size, fixed on Stop
        }

        private void Add(ContainerSample sample)
        {
            samples[sample.Track.Number - 1].Add((stream.Position, sample.Data.Length, sample.Time, sample.IsSyncPoint));
            stream.WriteBytes(sample.Data);
        }

        private (byte[] Box, uint Duration) Track(ContainerTrack track)
        {
            var list = samples[track.Number - 1];
            var type = track.Type;
            var timescale = track.IsVideo ? VideoTimescale : (uint)Math.Max(type.SampleRate, 1);
            var times = list.Select(s => (ulong)Math.Round(s.Time.TotalSeconds * timescale)).ToList();
            var durations = times.Zip(times.Skip(1), (a, b) => (uint)(b > a ? b - a : 0)).ToList();
            if (list.Count > 0)
            {
                // the last sample lasts as long as the one before it (video) or as its G.711 bytes (audio)
                durations.Add(!track.IsVideo ? (uint)(list[^1].Size / Math.Max(type.Channels, 1))
                    : durations.Count > 0 ? durations[^1]
                    : type.FrameRate is > 0 ? (uint)(timescale / type.FrameRate.Value) : 0);
            }

            var mediaDuration = (ulong)durations.Sum(d => (long)d);
            var duration = (uint)(mediaDuration * MovieTimescale / timescale);
            var (width, height) = (type.Resolution.Width, type.Resolution.Height);
            var tkhd = FullBox("tkhd", 3, Words(0, 0, (uint)track.Number, 0, duration, 0, 0, 0, track.IsVideo ? 0 : 0x01000000u), Matrix, Words((uint)width << 16, (uint)height << 16));
            var mdhd = FullBox("mdhd", 0, Words(0, 0, timescale, (uint)mediaDuration, 0x55C40000)); // language "und"
            var hdlr = FullBox("hdlr", 0, Words(0), Encoding.ASCII.GetBytes(track.IsVideo ? "vide" : "soun"), new byte[12], Encoding.ASCII.GetBytes(track.IsVideo ? "VideoHandler\0" : "SoundHandler\0"));
            var mediaHeader = track.IsVideo ? FullBox("vmhd", 1, new byte[8]) : FullBox("smhd", 0, new byte[4]);
            var dinf = Box("dinf", FullBox("dref", 0, Words(1), FullBox("url ", 1)));
            var stts = new List<(uint Count, uint Delta)>();
            foreach (var delta in durations)
            {
                if (stts.Count > 0 && stts[^1].Delta == delta)
                {
                    stts[^1] = (stts[^1].Count + 1, delta);
                }
                else
                {
                    stts.Add((1, delta));
                }
            }

            var syncSamples = list.Select((s, i) => (s.IsSyncPoint, Number: (uint)i + 1)).Where(s => s.IsSyncPoint).Select(s => s.Number).ToArray();
            var offsets = list.Select(s => s.Offset).ToList();
            var stbl = Box(
                "stbl",
                FullBox("stsd", 0, Words(1), SampleEntry(track)),
                FullBox("stts", 0, [Words((uint)stts.Count), .. stts.Select(e => Words(e.Count, e.Delta))]),
                syncSamples.Length < list.Count ? FullBox("stss", 0, Words((uint)syncSamples.Length), Words(syncSamples)) : [],
                FullBox("stsc", 0, list.Count > 0 ? Words(1, 1, 1, 1) : Words(0)),
                FullBox("stsz", 0, Words(0, (uint)list.Count), Words(list.Select(s => (uint)s.Size).ToArray())),
                offsets.Any(o => o > uint.MaxValue)
                    ? FullBox("co64", 0, [Words((uint)offsets.Count), .. offsets.Select(o => ContainerStream.BigEndian(o, 8))])
                    : FullBox("stco", 0, Words((uint)offsets.Count), Words(offsets.Select(o => (uint)o).ToArray())));
            var mdia = Box("mdia", mdhd, hdlr, Box("minf", mediaHeader, dinf, stbl));
            return (Box("trak", tkhd, mdia), duration);
        }

        private static byte[] SampleEntry(ContainerTrack track)
        {
            var type = track.Type;
            byte[] head = [0, 0, 0, 0, 0, 0, 0, 1]; // reserved, data reference index 1
            if (!track.IsVideo)
            {
                return Box(track.Codec == ContainerCodec.MuLaw ? "ulaw" : "alaw", head, new byte[8], Half(type.Channels), Half(16), new byte[4], Words((uint)type.SampleRate << 16));
            }

            var (width, height, aspect) = (type.Resolution.Width, type.Resolution.Height, type.PictureAspectRatio);
            var visual = ContainerStream.Join([head, new byte[16], Half(width), Half(height), Words(0x480000, 0x480000, 0), Half(1), new byte[32], Half(0x18), Half(0xFFFF)]);
            var pixelAspect = aspect.X > 0 && aspect.Y > 0 ? Box("pasp", Words((uint)(aspect.X * height), (uint)(aspect.Y * width))) : [];
            return track.Codec == ContainerCodec.H264
                ? Box("avc1", visual, Box("avcC", track.GetAvcDecoderConfiguration()), pixelAspect)
                : Box("jpeg", visual, pixelAspect);
        }
    }
}
