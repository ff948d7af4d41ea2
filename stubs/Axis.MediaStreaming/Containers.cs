// Stand-in for Axis.MediaStreaming's container writers (the maker's media library, not available): muxers that
// turn a frame stream into the bytes of a file, written to their Output. This file holds the byte target and what the
// Matroska (Matroska.cs) and MP4 (Mp4.cs) writers share: the tracks of the first media-type frame, the sample bytes
// of a frame, the written position and the patching of sizes through the seek callback.
using Axis.MediaStreaming.Codecs.H264;
using Axis.MediaStreaming.MediaExceptions;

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

namespace Axis.MediaStreaming.Containers
{
    internal enum ContainerCodec
    {
        H264,
        Mjpeg,
        MuLaw,
        ALaw,
    }

    /// <summary>A track of a container: one media type of the first media-type frame, numbered from 1.</summary>
    internal sealed record ContainerTrack(int Number, AxisMediaType Type, ContainerCodec Codec)
    {
        public bool IsVideo => Type.MajorFormat == MajorFormat.Video;

        /// <summary>The AVC decoder configuration record (ISO/IEC 14496-15 "avcC") of the type's SPS and PPS.</summary>
        public byte[] GetAvcDecoderConfiguration()
        {
            var sps = ParameterSets(H264NalUnitType.SequenceParameterSet);
            var pps = ParameterSets(H264NalUnitType.PictureParameterSet);
            if (sps.Count == 0 || sps[0].Length < 4)
            {
                throw new GeneralMediaException("The H.264 media type has no sequence parameter set.");
            }

            // version 1, profile, compatibility, level, 4-byte NAL unit lengths, then the SPS and PPS lists
            return ContainerStream.Join([
                [1, sps[0][1], sps[0][2], sps[0][3], 0xFF, (byte)(0xE0 | sps.Count)],
                .. sps.SelectMany(u => new[] { ContainerStream.BigEndian((ulong)u.Length, 2), u }),
                [(byte)pps.Count],
                .. pps.SelectMany(u => new[] { ContainerStream.BigEndian((ulong)u.Length, 2), u }),
            ]);
        }

        /// <summary>The bytes stored for a frame: an H.264 Annex B access unit becomes 4-byte length-prefixed NAL units.</summary>
        public byte[] GetSampleData(MediaFrame frame)
        {
            var data = frame.GetData();
            if (Codec != ContainerCodec.H264 || data is not ([0, 0, 1, ..] or [0, 0, 0, 1, ..]))
            {
                return data;
            }

            return ContainerStream.Join(NalUnitPrefixService.TryGetNalUnits(data, NalUnitPrefixFormat.NalUnitPrefixFormatLongJvt)
                .SelectMany(u => new[] { ContainerStream.BigEndian(u.Length, 4), u.ToByteArray() }));
        }

        private List<byte[]> ParameterSets(H264NalUnitType type) =>
            Type.SequenceHeader.Where(u => u.Length > 0 && H264NalUnitUtility.GetNalUnitTypeFromNalUnitHeader(u[0]) == type).ToList();
    }

    /// <summary>A frame as a container stores it: its time counts from the first frame of any track.</summary>
    internal sealed record ContainerSample(ContainerTrack Track, byte[] Data, TimeSpan Time, bool IsSyncPoint);

    /// <summary>
    /// The state the container writers share: the tracks (from the first media-type frame; later ones are ignored),
    /// the time of the first frame and the bytes written to the output so far, which the seek callback can go back into.
    /// </summary>
    internal sealed class ContainerStream(Action<ulong> seek)
    {
        private static readonly IAxisMediaTypeService MediaTypeService = new AxisMediaTypeService();
        private DateTime? firstTime;

        public IWriteFilter<ByteArraySpan>? Output { get; set; }

        public IReadOnlyList<ContainerTrack>? Tracks { get; private set; }

        public ulong Position { get; private set; }

        /// <summary>The first media-type frame sets the tracks, then begin runs; a frame of a track goes to write.</summary>
        public void Write(MediaFrame frame, Action begin, Action<ContainerSample> write)
        {
            if (frame.MajorFormat == MajorFormat.MediaType)
            {
                if (Tracks == null)
                {
                    Tracks = GetTracks(frame);
                    begin();
                }

                return;
            }

            var track = Tracks?.FirstOrDefault(t => t.Type.MajorFormat == frame.MajorFormat);
            if (track != null)
            {
                firstTime ??= frame.StartTime;
                var time = frame.StartTime - firstTime.Value;
                write(new ContainerSample(track, track.GetSampleData(frame), time < TimeSpan.Zero ? TimeSpan.Zero : time, frame.IsSyncPoint || !track.IsVideo));
            }
        }

        /// <summary>Forgets the stream; true if one was begun (and so has to be finished).</summary>
        public bool End()
        {
            var begun = Tracks != null;
            Tracks = null;
            firstTime = null;
            return begun;
        }

        public void WriteBytes(byte[] bytes)
        {
            Output!.Write(bytes);
            Position += (ulong)bytes.Length;
        }

        /// <summary>Overwrites the bytes at an earlier position, then goes back to the end.</summary>
        public void Patch(ulong position, byte[] bytes)
        {
            seek(position);
            Output!.Write(bytes);
            seek(Position);
        }

        public static byte[] Join(IEnumerable<byte[]> parts)
        {
            using var joined = new MemoryStream();
            foreach (var part in parts)
            {
                joined.Write(part);
            }

            return joined.ToArray();
        }

        public static byte[] BigEndian(ulong value, int size)
        {
            var bytes = new byte[size];
            for (var i = size - 1; i >= 0; i--, value >>= 8)
            {
                bytes[i] = (byte)value;
            }

            return bytes;
        }

        private static List<ContainerTrack> GetTracks(MediaFrame mediaTypeFrame) =>
            MediaTypeService.GetMediaTypes(mediaTypeFrame)
                .Where(t => t.MajorFormat is MajorFormat.Video or MajorFormat.Audio)
                .DistinctBy(t => t.MajorFormat)
                .Select((t, i) => new ContainerTrack(i + 1, t, GetCodec(t)))
                .ToList();

        private static ContainerCodec GetCodec(AxisMediaType type) => type.MajorFormat == MajorFormat.Video
            ? type.VideoEncoding switch
            {
                VideoEncoding.H264 => ContainerCodec.H264,
                VideoEncoding.MJpeg => ContainerCodec.Mjpeg,
                _ => throw new UnsupportedVideoCodecMediaException($"The container writers do not carry {type.VideoEncoding} video."),
            }
            : type.AudioEncoding switch
            {
                AudioEncoding.G711 or AudioEncoding.Pcmu => ContainerCodec.MuLaw,
                AudioEncoding.Pcma => ContainerCodec.ALaw,
                _ => throw new UnsupportedAudioCodecMediaException($"The container writers do not carry {type.AudioEncoding} audio."),
            };
    }
}
