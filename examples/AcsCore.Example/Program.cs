// AcsCore's example: record a camera's MJPEG stream into .acsm/.acsi files for a few seconds.
// The camera is the stand-in of stubs/AxisNetworkCamera on 127.0.0.1; the folder-based stream provider and the
// size-based splitting strategy are the host's part.
using AcsCore.MediaFileFormat;
using AcsCore.VapixMediaStreaming;
using Axis.DependencyInjection;
using Axis.MediaStreaming;
using Axis.MediaStreaming.RtspClient.HttpConnection;
using AxisNetworkCamera;

var folder = Path.GetFullPath(args.Length > 0 ? args[0] : "recording");
var seconds = args.Length > 1 ? int.Parse(args[1]) : 5;
Directory.CreateDirectory(folder);

var containerBuilder = new ContainerBuilder();
containerBuilder.RegisterAllTypesInAssemblyOf<IAxisMediaTypeService>();
containerBuilder.RegisterAllTypesInAssemblyOf<IMediaFileFormatHandler>();
var container = containerBuilder.Build();

using var cameraServer = new CameraServer(0, "root", "pass");
var camera = new AxisCamera("127.0.0.1", 0, cameraServer.Port, 443, 5, "root", "pass", "", SchemaMode.Http);
var configuration = new VapixMediaStreamConfiguration(
    new VideoConfiguration(new VideoView(), new VideoEncodingConfiguration(VideoEncoding.MJpeg, "640x480"), targetFrameRate: 10),
    audioChannel: null);
var creator = new VapixFilterThreadCreator(
    new HttpRtspClientInitializerService(), "AcsCore.Example", TimeSpan.FromSeconds(10), TimeSpan.FromSeconds(10),
    new ClockDriftSettings(TimeSpan.FromSeconds(1)), maxNumberBufferedFrames: 100, maxRtpSequenceNumberGap: 10);

var writer = new MultipleFileWriter(
    new FolderStreamProvider(folder), new SizeSplittingStrategy(32 * 1024),
    container.Resolve<IAxisMediaTypeService>(), container.Resolve<IMediaFileFormatHandler>());
var thread = creator.Create(writer, camera, configuration);
var failed = new TaskCompletionSource<Exception>();
thread.Error += (_, e) => failed.TrySetResult(e.GetException());

Console.WriteLine($"Recording the camera at 127.0.0.1:{cameraServer.Port} into {folder} for {seconds} s");
thread.Start();
var error = failed.Task.Wait(TimeSpan.FromSeconds(seconds)) ? failed.Task.Result : null;
thread.Stop();
writer.Dispose();

foreach (var file in new DirectoryInfo(folder).GetFiles().OrderBy(f => f.Name))
{
    Console.WriteLine($"{file.Name,-32} {file.Length,10:N0} bytes");
}

if (error != null)
{
    Console.Error.WriteLine($"The stream failed: {error.Message}");
    return 1;
}

return 0;

/// <summary>Gives each recording file pair a name from the time it is started, in one folder.</summary>
internal sealed class FolderStreamProvider(string folder) : IRecordingStreamProvider
{
    private string? name;

    public event EventHandler<EventArgs>? RenewalRequested;

    public FileWriterId CurrentFileWriterId => new(Name);

    private string Name => name ??= DateTime.UtcNow.ToString("yyyyMMdd_HH_mm_ss_fff", System.Globalization.CultureInfo.InvariantCulture);

    public Stream ProvideMediaStream() => Create(".acsm");

    public Stream ProvideIndexStream() => Create(".acsi");

    public Stream ProvideMetadataStream() => Create(".acsmd");

    /// <summary>Files started from now on get a new name; the writer is asked to start them.</summary>
    public void RequestRenewal()
    {
        name = null;
        RenewalRequested?.Invoke(this, EventArgs.Empty);
    }

    public void ResetStreams() => name = null;

    private FileStream Create(string extension) => new(Path.Combine(folder, Name + extension), FileMode.CreateNew, FileAccess.Write, FileShare.Read);
}

/// <summary>Splits at the next video sync point once a media file reaches the size, and must split at twice the size.</summary>
internal sealed class SizeSplittingStrategy(long size) : IFileSplittingStrategyExtended
{
    public bool ShouldSplitFile(IMediaFormatWriter writer) => writer.CurrentPosition >= size;

    public bool MustSplitFile(IMediaFormatWriter writer) => writer.CurrentPosition >= 2 * size;
}
