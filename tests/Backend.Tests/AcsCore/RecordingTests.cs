/*
 * Records a generated stream through a multiple-file writer into numbered files, then reads each
 * file back to check where it splits, the frame order, the index entries and the metadata.
 * RecordingFolder supplies the temporary folder, the stream generator, the Record helper and the
 * readers, and it names each file by its number plus a suffix. The third test drives the writer
 * directly to check the order it requires: the media-type frame first, then a video sync point.
 * The conversion test runs the console converter on a recorded folder and compares the container's
 * blocks with the stored frames. That test belongs to a shared xUnit collection, so it does not
 * run in parallel with other tests in that collection.
 */
using AcsCore.MediaFileFormat;
using AcsCore.MediaFileFormat.Index;
using AcsCore.MediaFileFormat.Metadata;
using Axis.MediaStreaming;
using Axis.MediaStreaming.MediaExceptions;
using Backend.Tests.RecordingConverter;
using Xunit;
using static Backend.Tests.RecordingConverter.ContainerReader;

namespace Backend.Tests.AcsCore;

/// <summary>Recording a stream into rolling media, index and metadata files.</summary>
public class RecordingTests
{
    [Fact]
    public void A_stream_is_recorded_into_media_index_and_metadata_files_split_at_video_sync_points()
    {
        using var folder = new RecordingFolder();
        var stream = RecordingFolder.Stream(50);
        var started = new List<FileWritingStartedEventArgs>();
        var stopped = new List<string>();
        var closed = new List<string>();
        // Handlers are attached inside the callback that receives the writer, so each event list
        // can be compared against the file numbers afterwards.
        folder.Record(stream, writer =>
        {
            writer.FileWritingStarted += (_, e) => started.Add(e);
            writer.FileWritingStopped += (_, e) => stopped.Add(e.FileWriterId.ToString());
            writer.FileClosed += (_, e) => closed.Add(e.FileWriterId.ToString());
        });

        var files = folder.Files;
        Assert.Equal([0, 1, 2, 3], files);
        // Writer ids print as two digits, for example file 0 as "00", and these strings must match
        // the ids in each event list.
        var ids = files.Select(f => f.ToString("D2")).ToList();
        Assert.Equal(ids, started.Select(e => e.FileWriterId.ToString()));
        Assert.Equal(ids, stopped);
        Assert.Equal(ids, closed);
        Assert.All(started, e => Assert.Equal([7, 7], e.TransformMetadataToVideo));
        // Only the first file may overwrite; files 1 to 3 report false.
        Assert.Equal([true, false, false, false], started.Select(e => e.CanOverwrite));
        Assert.All(started, e => Assert.Equal((VideoEncoding.H264, 320, 240, AudioEncoding.G711), (e.VideoEncoding, e.Width, e.Height, e.AudioEncoding)));

        var stored = new List<MediaFrame>();
        foreach (var file in files)
        {
            using (var reader = new BinaryReader(File.OpenRead(folder.Path(file, ".acsm"))))
            {
                // Each media file opens with a four-byte version number, which is why the first
                // frame sits at offset 4.
                Assert.Equal((uint)TestMedia.Handler.CurrentVersion, reader.ReadUInt32());
            }

            var media = folder.ReadMedia(file);
            Assert.Equal(4, media[0].Offset);
            // Every file restarts with the stream's first frame, and its second frame is a video
            // sync point.
            Assert.Equal(stream[0], media[0].Frame);
            Assert.Equal(MajorFormat.Video, media[1].Frame.MajorFormat);
            Assert.True(media[1].Frame.IsSyncPoint);
            stored.AddRange(media.Skip(1).Select(m => m.Frame));

            List<(DateTime, MajorFormat, bool, uint, long)> index;
            using (var indexStream = File.OpenRead(folder.Path(file, ".acsi")))
            {
                index = RecordingFolder.ReadIndex(indexStream);
            }

            // The index holds one entry per media frame, including the leading frame, with time,
            // format, sync flag, data length and byte offset.
            Assert.Equal(media.Select(m => (m.Frame.StartTime, m.Frame.MajorFormat, m.Frame.IsSyncPoint, m.Frame.Data.Length, m.Offset)), index);

            using var generated = new MemoryStream();
            using (var mediaStream = File.OpenRead(folder.Path(file, ".acsm")))
            {
                // The index is rebuilt from the media file alone and must equal the index that was
                // written.
                new IndexGenerator(TestMedia.Handler).CreateIndex(new BinaryWriter(generated), new BinaryReader(mediaStream));
            }

            // Rewinding is needed because writing left the position at the end, and ReadIndex
            // would otherwise read nothing.
            generated.Position = 0;
            Assert.Equal(index, RecordingFolder.ReadIndex(generated));
        }

        var content = stream.Where(f => f.MajorFormat is MajorFormat.Video or MajorFormat.Audio).ToList();
        Assert.Equal(content, stored);
        Assert.Equal(content.Select(f => f.StartTime), stored.Select(f => f.StartTime));

        var applicationData = stream.Where(f => f.MajorFormat == MajorFormat.ApplicationData).ToList();
        var metadata = files.SelectMany(folder.ReadMetadata).ToList();
        Assert.All(files, f => Assert.NotEmpty(folder.ReadMetadata(f)));
        Assert.All(metadata, f => Assert.Equal(MajorFormat.Metadata, f.MajorFormat));
        // The bytes are compared as hex strings because a tuple holding byte arrays would compare
        // them by reference.
        Assert.Equal(applicationData.Select(f => (f.StartTime, Convert.ToHexString(f.GetData()))), metadata.Select(f => (f.StartTime, Convert.ToHexString(f.GetData()))));
    }

    [Fact]
    public void A_recording_without_metadata_leaves_a_metadata_file_that_reads_to_its_end()
    {
        using var folder = new RecordingFolder();
        folder.Record(RecordingFolder.Stream(3).Where(f => f.MajorFormat != MajorFormat.ApplicationData));

        // The metadata file still exists with zero bytes, and reading it yields no frames instead
        // of failing.
        Assert.Equal(0, new FileInfo(folder.Path(0, MetadataFileFormatHandler.DefaultFileNameSuffix)).Length);
        Assert.Empty(folder.ReadMetadata(0));
    }

    [Fact]
    public void A_stream_must_start_with_its_media_type_and_a_video_sync_point()
    {
        using var folder = new RecordingFolder();
        var writer = new MultipleFileWriter(folder, folder, TestMedia.MediaTypes, TestMedia.Handler);
        writer.Start();

        // A video frame sent before the media-type frame is refused.
        Assert.Throws<GeneralMediaException>(() => writer.Write(TestMedia.Video(0, TestMedia.H264AccessUnit(0, true))));
        writer.Write(TestMedia.H264MediaTypeFrame());
        // The first video frame after the media type must be a sync point, so a non-sync frame is
        // refused.
        Assert.Throws<GeneralMediaException>(() => writer.Write(TestMedia.Video(1, TestMedia.H264AccessUnit(1, false))));
        Assert.Throws<GeneralMediaException>(() => writer.Write(TestMedia.H264MediaTypeFrame()));

        writer.Stop();
        writer.Dispose();
    }
}

/// <summary>The recorded files as the program converts them.</summary>
[Collection(ConsoleCollection.Name)]
public class RecordedFilesConversionTests
{
    [Fact]
    public void RecordingConverter_converts_every_recorded_file_with_its_video_and_audio()
    {
        using var folder = new RecordingFolder();
        folder.Record(RecordingFolder.Stream(30));

        var (exitCode, _) = ConsoleCollection.Run(folder.Folder);

        Assert.Equal(0, exitCode);
        Assert.Equal([0, 1], folder.Files);
        foreach (var file in folder.Files)
        {
            // The element at index 1 of the top level is parsed again as the segment, whose
            // children are then searched by ID.
            var segment = Ebml(Ebml(File.ReadAllBytes(folder.Path(file, ".mkv")))[1].Data);
            // Blocks with the inner ID are taken from each container element with the outer ID,
            // and each block's first four bytes are skipped before comparing.
            var blocks = segment.Where(e => e.Id == 0x1F43B675).SelectMany(c => Ebml(c.Data).Where(e => e.Id == 0xA3)).Select(b => Convert.ToHexString(b.Data[4..]));
            // Video frames are compared in length-prefixed form and audio frames as stored, after
            // dropping the repeated leading frame.
            var frames = folder.ReadMedia(file).Skip(1).Select(m => m.Frame.MajorFormat == MajorFormat.Video ? LengthPrefixed(m.Frame.GetData()) : m.Frame.GetData());
            Assert.Equal(frames.Select(Convert.ToHexString), blocks);
        }
    }
}
