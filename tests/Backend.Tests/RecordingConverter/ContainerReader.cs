using System.Buffers.Binary;
using System.Numerics;
using System.Text;
using Axis.MediaStreaming;
using Backend.Tests.AcsCore;
using Xunit;

namespace Backend.Tests.RecordingConverter;

/// <summary>Reads written MKV (EBML elements) and MP4 (boxes) back, one level at a time, and makes their inputs.</summary>
internal static class ContainerReader
{
    /// <summary>The EBML elements of data, in order; each size must fit in data.</summary>
    public static List<(uint Id, byte[] Data)> Ebml(byte[] data)
    {
        var elements = new List<(uint, byte[])>();
        for (var i = 0; i < data.Length;)
        {
            // The id keeps its length-marker bits, since ids are compared whole (0x1A45DFA3); the
            // size drops them.
            var id = (uint)Vint(data, ref i, true);
            // A size running past the end of data throws from the range below rather than being
            // cut short.
            var size = (int)Vint(data, ref i, false);
            elements.Add((id, data[i..(i + size)]));
            i += size;
        }

        return elements;
    }

    public static byte[] Get(this List<(uint Id, byte[] Data)> elements, uint id) => elements.Single(e => e.Id == id).Data;

    /// <summary>An EBML unsigned integer: big-endian, of any length.</summary>
    public static long Number(byte[] data) => data.Aggregate(0L, (value, b) => (value << 8) | b);

    /// <summary>The boxes of data from offset, in order; a size of 1 takes the 64-bit size after the type.</summary>
    public static List<(string Type, byte[] Data)> Boxes(byte[] data, int offset = 0)
    {
        var boxes = new List<(string, byte[])>();
        for (var i = offset; i < data.Length;)
        {
            var size = (long)BinaryPrimitives.ReadUInt32BigEndian(data.AsSpan(i));
            // The header is 8 bytes (size, type), or 16 when a size of 1 means a 64-bit size
            // follows the type.
            var head = size == 1 ? 16 : 8;
            size = size == 1 ? (long)BinaryPrimitives.ReadUInt64BigEndian(data.AsSpan(i + 8)) : size;
            boxes.Add((Encoding.ASCII.GetString(data, i + 4, 4), data[(i + head)..(int)(i + size)]));
            i += (int)size;
        }

        return boxes;
    }

    /// <summary>The data of the box at a path of types ("moov/trak/mdia") under boxes.</summary>
    public static byte[] Get(this List<(string Type, byte[] Data)> boxes, string path)
    {
        var types = path.Split('/');
        // Every level of the path must hold exactly one box of that type, or Single throws.
        var data = boxes.Single(b => b.Type == types[0]).Data;
        foreach (var type in types.Skip(1))
        {
            data = Boxes(data).Single(b => b.Type == type).Data;
        }

        return data;
    }

    /// <summary>The big-endian 32-bit words of a full box after its version/flags word and its entry count.</summary>
    public static uint[] Entries(byte[] fullBox) =>
        Enumerable.Range(0, (fullBox.Length - 8) / 4).Select(i => BinaryPrimitives.ReadUInt32BigEndian(fullBox.AsSpan(8 + (4 * i)))).ToArray();

    /// <summary>Video frames (sync points as <see cref="TestMedia.Video"/> sets them) at 100 ms plus i² ms apart from the start.</summary>
    public static List<MediaFrame> Frames(int count, Func<int, byte[]> data) =>
        Enumerable.Range(0, count).Select(i => TestMedia.Video(i, data(i))).Select((f, i) => new MediaFrame(f.MajorFormat, f.FrameType, false, f.StartTime.AddMilliseconds(i * i), f.GetData())).ToList();

    /// <summary>
    /// Offset of frame index from the first, matching Frames: 100 ms steps plus index² ms. Index 3
    /// gives 300 + 9 = 309.
    /// </summary>
    public static int Milliseconds(int index) => (100 * index) + (index * index);

    /// <summary>An Annex B access unit as a container stores it: its NAL unit after a 4-byte length.</summary>
    public static byte[] LengthPrefixed(byte[] accessUnit) => [0, 0, 0, (byte)(accessUnit.Length - 4), .. accessUnit[4..]];

    /// <summary>The Segment (which must end the file), its first TrackEntry, and its blocks: time in ms, keyframe, data.</summary>
    public static (List<(uint Id, byte[] Data)> Segment, List<(uint Id, byte[] Data)> Track, List<(int, bool, byte[])> Blocks) ReadMkv(string path)
    {
        var file = Ebml(File.ReadAllBytes(path));
        // The file must be exactly the EBML header followed by the Segment, nothing else.
        Assert.Equal([0x1A45DFA3u, 0x18538067u], file.Select(e => e.Id));
        Assert.Equal("matroska", Encoding.ASCII.GetString(Ebml(file[0].Data).Get(0x4282)));
        var segment = Ebml(file[1].Data);
        // Tracks (0x1654AE6B) must hold exactly one TrackEntry (0xAE), since Get uses Single.
        var track = Ebml(Ebml(segment.Get(0x1654AE6B)).Get(0xAE));
        // Block time is the cluster Timecode (0xE7) plus the signed 16-bit relative time at bytes
        // 1-2. Bit 0x80 of byte 3 is the keyframe flag, and the frame starts at byte 4. These
        // offsets hold only for a one-byte track number.
        var blocks = segment.Where(e => e.Id == 0x1F43B675).Select(c => Ebml(c.Data)).SelectMany(cluster => cluster.Where(e => e.Id == 0xA3).Select(b =>
            ((int)Number(cluster.Get(0xE7)) + BinaryPrimitives.ReadInt16BigEndian(b.Data.AsSpan(1)),
             (b.Data[3] & 0x80) != 0,
             b.Data[4..])));
        // The one-byte track number the offsets above need: the first SimpleBlock of each cluster
        // must be for track 1 (0x81).
        Assert.All(segment.Where(e => e.Id == 0x1F43B675), c => Assert.Equal(0x81, Ebml(c.Data).First(e => e.Id == 0xA3).Data[0]));
        return (segment, track, blocks.ToList());
    }

    /// <summary>The global tags of a Segment: name and value (the bytes of a TagString or TagBinary).</summary>
    public static Dictionary<string, byte[]> Tags(List<(uint Id, byte[] Data)> segment) =>
        Ebml(Ebml(segment.Get(0x1254C367)).Get(0x7373)).Where(e => e.Id == 0x67C8).Select(e => Ebml(e.Data))
            .ToDictionary(t => Encoding.UTF8.GetString(t.Get(0x45A3)), t => t.Single(e => e.Id is 0x4487 or 0x4485).Data);

    private static ulong Vint(byte[] data, ref int i, bool keepMarker)
    {
        // The length is the leading zero bits of the byte plus one: LeadingZeroCount of a uint
        // counts 24 extra zeros. For example, 0x81 gives 24 - 23 = 1 and 0x1A gives 27 - 23 = 4.
        var length = BitOperations.LeadingZeroCount((uint)data[i]) - 23;
        // 0xFF >> length clears the marker bit of the first byte; for length 1 the mask is 0x7F,
        // so 0x81 reads as 1.
        var value = keepMarker ? data[i] : (ulong)(data[i] & (0xFF >> length));
        for (var k = 1; k < length; k++)
        {
            value = (value << 8) | data[i + k];
        }

        i += length;
        return value;
    }
}
