/*
 * These tests convert an H.264 and an MJPEG recording with -format:mp4 and read the file back with
 * ContainerReader. The shared Convert helper checks the top-level box order, the video handler,
 * per-sample durations, sizes and chunk offsets, then returns the sample table. Each test checks
 * only what depends on the codec.
 */
using Backend.Tests.AcsCore;
using Xunit;
using static Backend.Tests.RecordingConverter.ContainerReader;

namespace Backend.Tests.RecordingConverter;

[Collection(ConsoleCollection.Name)]
public sealed class ConvertToMp4Tests : IDisposable
{
    private readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "mp4-" + Guid.NewGuid())).FullName;

    public void Dispose() => Directory.Delete(folder, true);

    [Fact]
    public void AnH264RecordingBecomesAnMp4WithOneSamplePerFrame()
    {
        var samples = Enumerable.Range(0, 12).Select(i => LengthPrefixed(TestMedia.H264AccessUnit(i, i % 5 == 0))).ToList();
        var stbl = Convert("rec.acsm", [TestMedia.H264MediaTypeFrame(), .. Frames(12, i => TestMedia.H264AccessUnit(i, i % 5 == 0))], samples);

        // stsd's first 8 bytes are version/flags and the entry count; exactly one sample entry
        // must follow.
        var avc1 = Boxes(stbl.Get("stsd").AsSpan(8).ToArray()).Single();
        Assert.Equal("avc1", avc1.Type);
        // In a visual sample entry, width and height follow 24 bytes of reserved fields, data
        // reference index and pre-defined fields.
        Assert.Equal([0x01, 0x40, 0x00, 0xF0], avc1.Data[24..28]); // 320 x 240
        byte[] avcC = [1, 0x64, 0x00, 0x0C, 0xFF, 0xE1, 0, 25, .. TestMedia.Sps, 1, 0, 6, .. TestMedia.Pps];
        // Child boxes of a visual sample entry start after its 78 bytes of fixed fields.
        Assert.Equal(avcC, Boxes(avc1.Data, 78).Get("avcC"));
        // Sync samples are numbered from 1, so keyframes 0, 5 and 10 become 1, 6 and 11.
        Assert.Equal([1u, 6, 11], Entries(stbl.Get("stss")));
    }

    [Fact]
    public void AnMjpegRecordingBecomesAnMp4OfJpegSamples()
    {
        var samples = Enumerable.Range(0, 3).Select(i => new byte[] { 0xFF, 0xD8, (byte)i, 0xFF, 0xD9 }).ToList();
        var stbl = Convert("cam.acsm", [TestMedia.MjpegMediaTypeFrame(), .. Frames(3, i => samples[i])], samples);

        Assert.Equal("jpeg", Boxes(stbl.Get("stsd").AsSpan(8).ToArray()).Single().Type);
    }

    /// <summary>Converts the frames with -format:mp4 and checks the boxes all tracks share; returns the video stbl.</summary>
    private List<(string Type, byte[] Data)> Convert(string name, List<Axis.MediaStreaming.MediaFrame> frames, List<byte[]> samples)
    {
        var path = Path.Combine(folder, name);
        TestMedia.WriteAcsm(path, frames);

        var (exitCode, _) = ConsoleCollection.Run(path, "-format:mp4");

        Assert.Equal(0, exitCode);
        var file = File.ReadAllBytes(Path.ChangeExtension(path, "mp4"));
        var boxes = Boxes(file);
        Assert.Equal(["ftyp", "mdat", "moov"], boxes.Select(b => b.Type));
        // Get uses Single at each level, so moov must hold exactly one trak.
        var stbl = Boxes(boxes.Get("moov/trak/mdia/minf/stbl"));
        // The handler type follows the version/flags word and a 4-byte pre-defined field.
        Assert.Equal("vide", System.Text.Encoding.ASCII.GetString(boxes.Get("moov/trak/mdia/hdlr"), 8, 4));
        var timescale = Entries(boxes.Get("moov/trak/mdia/mdhd"))[1]; // after the creation time: modification time, timescale
        var stts = Entries(stbl.Get("stts"));
        // stts holds (count, delta) pairs; each delta is turned into count durations in ms.
        var durations = Enumerable.Range(0, stts.Length / 2).SelectMany(i => Enumerable.Repeat(stts[(2 * i) + 1] * 1000 / timescale, (int)stts[2 * i]));
        // The gap between frames i − 1 and i is 99 + 2i ms, so three frames give 101 and 103.
        var gaps = Enumerable.Range(1, samples.Count - 1).Select(i => (uint)(Milliseconds(i) - Milliseconds(i - 1))).ToList();
        // The last sample repeats the previous gap, so three samples expect [101, 103, 103].
        Assert.Equal([.. gaps, gaps[^1]], durations);
        Assert.Equal([(uint)samples.Count, .. samples.Select(s => (uint)s.Length)], Entries(stbl.Get("stsz"))); // after sample size 0
        // Chunk offsets count from the start of the file; one offset per sample means each sample
        // begins its own chunk.
        Assert.Equal(samples, Entries(stbl.Get("stco")).Select((offset, i) => file[(int)offset..((int)offset + samples[i].Length)]));
        return stbl;
    }
}
