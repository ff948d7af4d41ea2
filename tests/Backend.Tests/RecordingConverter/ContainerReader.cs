using System.Buffers.Binary;
using System.Numerics;
using System.Text;
using Axis.MediaStreaming;
using Backend.Tests.AcsCore;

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
            var id = (uint)Vint(data, ref i, true);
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

    public static int Milliseconds(int index) => (100 * index) + (index * index);

    /// <summary>An Annex B access unit as a container stores it: its NAL unit after a 4-byte length.</summary>
    public static byte[] LengthPrefixed(byte[] accessUnit) => [0, 0, 0, (byte)(accessUnit.Length - 4), .. accessUnit[4..]];

    private static ulong Vint(byte[] data, ref int i, bool keepMarker)
    {
        var length = BitOperations.LeadingZeroCount((uint)data[i]) - 23;
        var value = keepMarker ? data[i] : (ulong)(data[i] & (0xFF >> length));
        for (var k = 1; k < length; k++)
        {
            value = (value << 8) | data[i + k];
        }

        i += length;
        return value;
    }
}
