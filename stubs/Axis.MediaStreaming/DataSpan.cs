// Stand-in for Axis.MediaStreaming.DataSpan and ByteArraySpan (the maker's media library, not available):
// read-only views of frame bytes.
namespace Axis.MediaStreaming;

public class DataSpan
{
    private readonly byte[] data;

    public DataSpan(byte[] data)
    {
        this.data = data ?? throw new ArgumentNullException(nameof(data));
    }

    public uint Length => (uint)data.Length;

    public byte this[int index] => data[index];

    public byte[] ToByteArray() => (byte[])data.Clone();

    public ByteArraySpan ToByteArraySpan() => data;

    public void WriteTo(Action<ByteArraySpan> write) => write(data);
}

/// <summary>Receives one segment of a <see cref="ByteArraySpan"/>: the bytes from index, length long.</summary>
public delegate void ByteArraySegmentWriter(byte[] data, uint index, uint length);

public class ByteArraySpan
{
    private readonly byte[] array;
    private readonly uint offset;

    public ByteArraySpan(byte[] array, uint offset, uint length)
    {
        this.array = array ?? throw new ArgumentNullException(nameof(array));
        if ((ulong)offset + length > (ulong)array.Length)
        {
            throw new ArgumentOutOfRangeException(nameof(length));
        }

        this.offset = offset;
        Length = length;
    }

    public uint Length { get; }

    public void WriteTo(ByteArraySegmentWriter write) => write(array, offset, Length);

    internal bool ContentEquals(ByteArraySpan other) =>
        array.AsSpan((int)offset, (int)Length).SequenceEqual(other.array.AsSpan((int)other.offset, (int)other.Length));

    public static implicit operator ByteArraySpan(byte[] array) => new(array, 0, (uint)array.Length);
}
