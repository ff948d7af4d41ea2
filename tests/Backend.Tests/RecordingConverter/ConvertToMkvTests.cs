/*
 * These tests write an .acsm recording with TestMedia, run the converter in-process through
 * ConsoleCollection.Run, which returns the exit code and the captured console text, and then parse
 * the written MKV with ReadMkv. They compare the codec, codec private data, picture size, blocks
 * and tags with the frames that went in. Each test works in its own temporary folder, which
 * Dispose removes.
 */
using System.Text;
using Backend.Tests.AcsCore;
using Xunit;
using static Backend.Tests.RecordingConverter.ContainerReader;

namespace Backend.Tests.RecordingConverter;

/// <summary>
/// The collection turns off parallel runs, so no other test swaps Console.Out while Run is
/// capturing it.
/// </summary>
[Collection(ConsoleCollection.Name)]
public sealed class ConvertToMkvTests : IDisposable
{
    /// <summary>
    /// xUnit makes a new instance for each test, so every test gets a fresh folder with a unique
    /// name.
    /// </summary>
    private readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "mkv-" + Guid.NewGuid())).FullName;

    public void Dispose() => Directory.Delete(folder, true);

    [Fact]
    public void AnH264RecordingBecomesAnMkvBesideIt()
    {
        var path = Path.Combine(folder, "rec.acsm");
        // The media type frame comes first, then 12 frames; access units 0, 5 and 10 are built as
        // keyframes.
        TestMedia.WriteAcsm(path, [TestMedia.H264MediaTypeFrame(), .. Frames(12, i => TestMedia.H264AccessUnit(i, i % 5 == 0))]);

        // A single file path with no -format argument gives an MKV next to the recording, with the
        // same base name.
        var (exitCode, output) = ConsoleCollection.Run(path);

        Assert.Equal(0, exitCode);
        Assert.Contains("Converting completed successfully", output);
        var (segment, track, blocks) = ReadMkv(Path.Combine(folder, "rec.mkv"));
        Assert.Equal("V_MPEG4/ISO/AVC", Encoding.ASCII.GetString(track.Get(0x86)));
        // avcC layout: version 1, 0xFF for 4-byte NAL lengths, one SPS and one PPS, each after a
        // 16-bit length.
        byte[] avcC = [1, 0x64, 0x00, 0x0C, 0xFF, 0xE1, 0, 25, .. TestMedia.Sps, 1, 0, 6, .. TestMedia.Pps];
        Assert.Equal(avcC, track.Get(0x63A2));
        var video = Ebml(track.Get(0xE0));
        Assert.Equal([320, 240], new[] { Number(video.Get(0xB0)), Number(video.Get(0xBA)) });
        // Block i is expected at 100·i + i² ms (frame 3 at 309 ms), keyframe only when i % 5 == 0,
        // with its Annex B start code replaced by a 4-byte length.
        Assert.Equal(
            Enumerable.Range(0, 12).Select(i => (Milliseconds(i), i % 5 == 0, LengthPrefixed(TestMedia.H264AccessUnit(i, i % 5 == 0)))),
            blocks);
        // The global tag stores the tool name as UTF-8 bytes.
        Assert.Equal("RecordingConverter", Encoding.UTF8.GetString(Tags(segment)["_AXIS_TOOL_NAME"]));
    }

    [Fact]
    public void AFolderArgumentConvertsTheMjpegRecordingsBelowIt()
    {
        // The recording sits in a subfolder, so converting the top folder shows that the search
        // goes below it.
        var path = Path.Combine(Directory.CreateDirectory(Path.Combine(folder, "day")).FullName, "cam.acsm");
        TestMedia.WriteAcsm(path, [TestMedia.MjpegMediaTypeFrame(640, 480), .. Frames(3, i => [0xFF, 0xD8, (byte)i, 0xFF, 0xD9])]);

        var (exitCode, output) = ConsoleCollection.Run(folder);

        Assert.Equal(0, exitCode);
        Assert.Contains($"Converting directory {folder} completed successfully", output);
        var (_, track, blocks) = ReadMkv(Path.ChangeExtension(path, "mkv"));
        Assert.Equal("V_MJPEG", Encoding.ASCII.GetString(track.Get(0x86)));
        // For MJPEG only the first block is expected to carry the keyframe flag, and each JPEG is
        // stored unchanged.
        Assert.Equal(
            Enumerable.Range(0, 3).Select(i => (Milliseconds(i), i == 0, new byte[] { 0xFF, 0xD8, (byte)i, 0xFF, 0xD9 })),
            blocks);
    }

    /// <summary>
    /// Each argument fails or succeeds on its own, and a failure does not stop the arguments after
    /// it.
    /// </summary>
    [Fact]
    public void MissingPathsExistingOutputsAndUnsupportedVersionsFailTheirArgumentOnly()
    {
        var existing = Path.Combine(folder, "done.acsm");
        TestMedia.WriteAcsm(existing, [TestMedia.H264MediaTypeFrame(), .. TestMedia.H264Frames(1)]);
        // A placeholder MKV already exists, so converting this recording must fail without
        // touching the file.
        File.WriteAllText(Path.ChangeExtension(existing, "mkv"), "kept");
        var future = Path.Combine(folder, "future.acsm");
        // These eight bytes are not a recording the converter can read, so it must report an
        // unsupported file format.
        File.WriteAllBytes(future, [9, 0, 0, 0, 2, 0, 0, 0]);
        var good = Path.Combine(folder, "good.acsm");
        TestMedia.WriteAcsm(good, [TestMedia.H264MediaTypeFrame(), .. TestMedia.H264Frames(1)]);
        var missing = Path.Combine(folder, "missing.acsm");

        // The failed arguments are listed in the order given here, which the summary line below
        // checks.
        var (exitCode, output) = ConsoleCollection.Run(missing, existing, future, good);

        // Three of the four arguments fail, and the run ends with exit code 3.
        Assert.Equal(3, exitCode);
        Assert.Contains("Invalid argument: " + missing, output);
        Assert.Contains("The file already exists.", output);
        Assert.Equal("kept", File.ReadAllText(Path.ChangeExtension(existing, "mkv")));
        Assert.Contains(future + " contains an unsupported file format.", output);
        Assert.Contains($"Converting failed for 3 args. Args: {missing}, {existing}, {future}", output);
        // The last argument still converts after three failures; its one frame becomes one block.
        Assert.Single(ReadMkv(Path.ChangeExtension(good, "mkv")).Blocks);
    }
}
