/*
 * Checks that media frames and byte streams come back unchanged through the AES encryption and
 * decryption filters with the right key and fail with another. It also checks that each media
 * exception type maps to its streaming event type, extended message and flags. Both round trips
 * share one service and two random 32-byte keys. Encrypted output is gathered and then fed into a
 * decryption filter. The two private filters at the end act as a byte sink and a byte source over
 * memory.
 */
using System.Security.Cryptography;
using AcsCore.MediaStreaming;
using AcsCore.MediaStreaming.Alarms;
using Axis.MediaStreaming;
using Axis.MediaStreaming.MediaExceptions;
using CA.Core.Security.Cryptography;
using Xunit;

namespace Backend.Tests.AcsCore;

/// <summary>Frame and byte-stream encryption and the mapping of media exceptions to alarms.</summary>
public class EncryptionAndAlarmTests
{
    /// <summary>
    /// One service serves both directions. It has no fields, and each Encrypt draws a fresh nonce
    /// that Decrypt later reads back from the front of the data.
    /// </summary>
    private static readonly IAesEncryptionService Aes = new AesEncryptionService();

    /// <summary>
    /// A random 32-byte key, new on every run, so the round trip has to hold for any key.
    /// </summary>
    private static readonly EncryptionKey Key = new(RandomNumberGenerator.GetBytes(32));

    /// <summary>
    /// A second random key. Decrypting with it fails the GCM tag check, which AesEncryptionService
    /// reports as a CryptographicException.
    /// </summary>
    private static readonly EncryptionKey OtherKey = new(RandomNumberGenerator.GetBytes(32));

    [Fact]
    public void FramesRoundTripThroughDecryptionWithTheKeyAndFailWithAnother()
    {
        // The media-type frame comes first and three H.264 frames follow. This lets the test check
        // the header and the payload frames separately.
        MediaFrame[] frames = [TestMedia.H264MediaTypeFrame(), .. TestMedia.H264Frames(3)];
        var encrypted = new FrameCollector();
        // The filters are chained through Output, and each Write pushes one frame on to the
        // collector.
        var encryption = new MediaFrameEncryptionFilter(Aes, Key) { Output = encrypted };
        var decrypted = new FrameCollector();
        var decryption = new MediaFrameDecryptionFilter(Aes, Key) { Output = decrypted };

        foreach (var frame in frames)
        {
            encryption.Write(frame);
        }

        // Decryption gets the encrypted frames in the order they were written, one call per frame.
        encrypted.Frames.ForEach(decryption.Write);

        // The media-type frame comes out of encryption equal to its input.
        Assert.Equal(frames[0], encrypted.Frames[0]);
        // Zip pairs each encrypted frame (First) with its source (Second), and every payload
        // frame's bytes must differ after encryption.
        Assert.All(encrypted.Frames.Skip(1).Zip(frames.Skip(1)), p => Assert.NotEqual(p.Second.GetData(), p.First.GetData()));
        Assert.Equal(frames, decrypted.Frames);
        // Start times are also compared on their own, in order.
        Assert.Equal(frames.Select(f => f.StartTime), decrypted.Frames.Select(f => f.StartTime));
        var wrongKey = new MediaFrameDecryptionFilter(Aes, OtherKey) { Output = new FrameCollector() };
        // With the wrong key the filter wraps the CryptographicException in a
        // GeneralMediaException. Frame 1 is the first encrypted payload frame.
        var error = Assert.Throws<GeneralMediaException>(() => wrongKey.Write(encrypted.Frames[1]));
        Assert.IsAssignableFrom<CryptographicException>(error.InnerException);
    }

    [Fact]
    public void ByteStreamRoundTripsThroughDecryptionWithTheKeyAndFailsWithAnother()
    {
        // SPS, PPS and then one access unit. The first is written as a ByteArraySpan and the
        // others as DataSpans, so both span kinds reach the encryption.
        var chunks = new[] { TestMedia.Sps, TestMedia.Pps, TestMedia.H264AccessUnit(0, true) };
        var stream = new MemoryStream();
        var encryption = new ByteArrayEncryptionFilter(Aes, Key) { Output = new StreamWriteFilter(stream) };
        encryption.Write(new ByteArraySpan(chunks[0], 0, (uint)chunks[0].Length));
        encryption.Write(new DataSpan(chunks[1]));
        encryption.Write(new DataSpan(chunks[2]));

        // Decryption pulls the encrypted bytes through StreamReadFilter, and Start is called
        // before the first Read.
        var decryption = new ByteArrayDecryptionFilter(Aes, Key) { Input = new StreamReadFilter(stream.ToArray()) };
        decryption.Start();
        var plain = new MemoryStream();
        // A 7-byte buffer makes the reads cut the data at points unrelated to the chunk borders.
        // The loop stops at the first Read that returns 0.
        var buffer = new byte[7];
        for (int read; (read = decryption.Read(buffer, 0, buffer.Length)) > 0;)
        {
            plain.Write(buffer, 0, read);
        }

        // The bytes read back must be the three chunks joined in their original order.
        Assert.Equal(chunks.SelectMany(c => c), plain.ToArray());
        var wrongKey = new ByteArrayDecryptionFilter(Aes, OtherKey) { Input = new StreamReadFilter(stream.ToArray()) };
        wrongKey.Start();
        // Here the failure comes out of Read as a CryptographicException or a subtype, without the
        // GeneralMediaException wrapper the frame filter adds.
        Assert.ThrowsAny<CryptographicException>(() => wrongKey.Read(buffer, 0, buffer.Length));
    }

    /// <summary>
    /// Each exception type is paired with its event type and extended message. Contact and Network
    /// share a message, as do AsfWrite and Write, and the last four have an empty one.
    /// </summary>
    [Theory]
    [InlineData(typeof(HttpMediaException), StreamingEventType.Http, "The camera answered with an HTTP error.")]
    [InlineData(typeof(AuthenticationMediaException), StreamingEventType.Authentication, "The camera refused the user name or password.")]
    [InlineData(typeof(ContactMediaException), StreamingEventType.Contact, "The camera could not be reached over the network.")]
    [InlineData(typeof(NetworkMediaException), StreamingEventType.Network, "The camera could not be reached over the network.")]
    [InlineData(typeof(TimeMediaException), StreamingEventType.Time, "The time of the stream is not valid.")]
    [InlineData(typeof(UnauthorizedAccessMediaException), StreamingEventType.UnauthorizedAccess, "Access to the recording storage was denied.")]
    [InlineData(typeof(AsfWriteMediaException), StreamingEventType.AsfWrite, "The recording could not be written to storage.")]
    [InlineData(typeof(WriteMediaException), StreamingEventType.Write, "The recording could not be written to storage.")]
    [InlineData(typeof(GeneralMediaException), StreamingEventType.General, "")]
    [InlineData(typeof(ParseMediaException), StreamingEventType.Parse, "")]
    [InlineData(typeof(EndOfMediaException), StreamingEventType.EndOfMedia, "")]
    [InlineData(typeof(ClientApiMediaException), StreamingEventType.ClientApi, "")]
    public void MediaExceptionMapsToItsAlarmTypeAndText(Type exceptionType, StreamingEventType expected, string text)
    {
        // Each exception type is built through its constructor that takes a single string message.
        var exception = (MediaException)Activator.CreateInstance(exceptionType, "failed");

        var eventType = exception.GetStreamingEventType();

        Assert.Equal(expected, eventType);
        Assert.Equal(text, eventType.GetEventTypeExtendedMessage());
        Assert.True(eventType.IsExceptionType());
        Assert.False(eventType.IsWarningType());
        // Only EndOfMedia and ClientApi must report AlwaysIgnoreSendEvent as true. Every other
        // mapped type must report false.
        Assert.Equal(expected is StreamingEventType.EndOfMedia or StreamingEventType.ClientApi, eventType.AlwaysIgnoreSendEvent());
    }

    [Fact]
    public void WarningTypesHaveNoExceptionAndAnUnmappedExceptionIsRefused()
    {
        // MissingMedia is a warning type rather than an exception type, and it skips the extended
        // message.
        Assert.True(StreamingEventType.MissingMedia.IsWarningType());
        Assert.False(StreamingEventType.MissingMedia.IsExceptionType());
        Assert.True(StreamingEventType.MissingMedia.SkipExtendedMessage());
        // The base MediaException has no event type of its own, so mapping it throws
        // ArgumentException.
        Assert.Throws<ArgumentException>(() => new MediaException("base").GetStreamingEventType());
    }

    /// <summary>Writes what it is given to a stream, as a byte-stream sink would.</summary>
    private sealed class StreamWriteFilter(Stream stream) : IWriteFilter<ByteArraySpan>
    {
        public void Start()
        {
        }

        public void Stop()
        {
        }

        /// <summary>
        /// WriteTo hands over the array, offset and length, and the offset and length are cast to
        /// int for Stream.Write.
        /// </summary>
        public void Write(ByteArraySpan mediaItem) => mediaItem.WriteTo((data, index, length) => stream.Write(data, (int)index, (int)length));

        public FilterInfo GetFilterInfo() => new(nameof(StreamWriteFilter), GetHashCode());
    }

    /// <summary>Reads up to the asked count of bytes; an empty span at the end.</summary>
    private sealed class StreamReadFilter(byte[] data) : IDataSpanReadFilter
    {
        private readonly MemoryStream stream = new(data);

        public void Start()
        {
        }

        public DataSpan Read(uint count)
        {
            var buffer = new byte[count];
            // At the end of the data stream.Read returns 0, so the returned DataSpan is empty.
            return new DataSpan(buffer[..stream.Read(buffer)]);
        }

        public FilterInfo GetFilterInfo() => new(nameof(StreamReadFilter), GetHashCode());
    }
}
