/*
 * Converts .acsm recording files named on the command line into Matroska or MP4 files written next
 * to each input. Main builds a dependency container and resolves the media file format handler
 * into a static field. It then handles the help and format options and sends each remaining
 * argument either to ConvertFile or to ConvertDirectory, which walks all subdirectories.
 * ConvertFile reads frames from byte 4 onward, translates each one with the handler using the
 * fixed H264/G711 encodings, and pushes it through a write filter built for the chosen container.
 * Failed arguments are collected, so Main returns 0, 3, 160 or 1 depending on the outcome.
 */
using System.Reflection;
using Axis.Core.Logging;
using Axis.Core.Logging.Loggers;
using Axis.DependencyInjection;
using Axis.MediaStreaming;
using Axis.MediaStreaming.Containers.Matroska;
using Axis.MediaStreaming.Containers.Mp4;
using Axis.MediaStreaming.MediaExceptions;
using AcsCore.MediaFileFormat;
using CA.Core.Diagnostics;

namespace RecordingConverter;

public static class Program
{
    /// <summary>
    /// Passed to every frame translation in ConvertFile; no command-line option changes them.
    /// </summary>
    private static readonly VideoEncoding VideoEncoding = VideoEncoding.H264;
    private static readonly AudioEncoding AudioEncoding = AudioEncoding.G711;
    /// <summary>
    /// Exit codes from Main: 3 when at least one argument failed, 160 when no arguments were given.
    /// </summary>
    private const int ERROR_PATH_NOT_FOUND = 3;
    private const int ERROR_BAD_ARGUMENTS = 160;

    /// <summary>
    /// Set in Main before any conversion starts; ConvertFile and its reader use it, so calling them
    /// earlier would use an unassigned handler.
    /// </summary>
    private static IMediaFileFormatHandler mediaFileFormatHandler = default!;

    [STAThread]
    public static int Main(string[] args)
    {
        try
        {
            // Registers the types from the assemblies holding the media type service and the file
            // format handler, so the handler and its dependencies can be resolved.
            var containerBuilder = new ContainerBuilder();
            containerBuilder.RegisterAllTypesInAssemblyOf<IAxisMediaTypeService>();
            containerBuilder.RegisterAllTypesInAssemblyOf<IMediaFileFormatHandler>();
            IResolver container = containerBuilder.Build();
            mediaFileFormatHandler = container.Resolve<IMediaFileFormatHandler>();

            // Only warnings and above from the library loggers reach the console, which keeps the
            // progress lines readable.
            LogConfig.EnableCompactConsoleLogger(LogLevel.Warning);
            ExceptionHandler.ActivateExceptionListeners();

            // With no arguments, only the short usage is printed, and the bad-arguments code is
            // returned.
            if (args.Length < 1)
            {
                Console.WriteLine($"\r\n{GetProgramDescriptionTitle()}" +
                                  "\r\n\r\nusage: RecordingConverter [-h | -help] [-format:<mkv | mp4>] [in_file]... {in_directory}...");

                return ERROR_BAD_ARGUMENTS;
            }

            // -h and -help shows doc
            if (string.Equals(args[0], "-h", StringComparison.InvariantCultureIgnoreCase) ||
                string.Equals(args[0], "-help", StringComparison.InvariantCultureIgnoreCase))
            {
                // Help is recognised only as the first argument; a later "-h" is treated as a path
                // and reported as invalid.
                Console.WriteLine($"\r\n{GetProgramDescriptionTitle()}" +
                                  "\r\n\r\nusage: RecordingConverter [-h | -help] [-format:<mkv | mp4>] [in_file]... {in_directory}..." +
                                  "\r\n\r\nNamed parameters:" +
                                  "\r\n-h show help" +
                                  "\r\n-help show help" +
                                  "\r\n-format specify output file format (mkv or mp4)" +
                                  "\r\n\r\nExample commands:" +
                                  "\r\nRecordingConverter \"00_09_20_775 62.acsm\"" +
                                  "\r\nRecordingConverter \"00_09_20_775 63.acsm\" -format:mp4");

                return 0;
            }

            // The format option may appear anywhere and is removed before path handling, e.g.
            // ["a.acsm", "-format:MP4"] gives Mp4 and ["a.acsm"].
            var (fileContainerFormat, remainingArgs) = GetFileContainerFormatFromProgramArgs(args);
            args = remainingArgs;

            Console.WriteLine($"Starting to converting with encoding: {fileContainerFormat}, args: {string.Join(", ", args)}");

            var errorArgs = new List<string>();
            
            // Arguments are handled independently, so one failure does not stop the rest from
            // being converted.
            foreach (var arg in args)
            {
                if (File.Exists(arg))
                {
                    if (!ConvertFile(arg, fileContainerFormat))
                        errorArgs.Add(arg);

                    continue;
                }

                if (Directory.Exists(arg))
                {
                    if (!ConvertDirectory(arg, fileContainerFormat))
                        errorArgs.Add(arg);

                    continue;
                }

                // An argument that is neither an existing file nor an existing directory counts as
                // a failure.
                Console.WriteLine("Invalid argument: " + arg);
                errorArgs.Add(arg);
            }

            if (errorArgs.Count > 0)
            {
                Console.WriteLine($"Converting failed for {errorArgs.Count} args. Args: {string.Join(", ", errorArgs)}");
                return ERROR_PATH_NOT_FOUND;
            }

            Console.WriteLine("Converting completed successfully. Args: " + string.Join(", ", args));
            return 0;
        }
        catch (Exception ex)
        {
            // Covers setup errors, a malformed or repeated format option, and any exception not
            // handled inside a conversion.
            Console.WriteLine($"Unhandled exception: {ex}");
            return 1;
        }
    }

    /// <summary>
    /// A missing attribute interpolates as an empty string, leaving an extra space in the title.
    /// </summary>
    private static string GetProgramDescriptionTitle()
    {
        var thisAssembly = typeof(Program).Assembly;
        var titleAttribute = thisAssembly.GetCustomAttribute<AssemblyTitleAttribute>()?.Title;
        var versionAttribute = thisAssembly.GetCustomAttribute<AssemblyFileVersionAttribute>()?.Version;
        var copyrightAttribute = thisAssembly.GetCustomAttribute<AssemblyCopyrightAttribute>()?.Copyright;
        return $"{titleAttribute} {versionAttribute} {copyrightAttribute}";
    }

    private static (FileContainerFormat FileContainerFormat, string[] RemainingArgs) GetFileContainerFormatFromProgramArgs(string[] args)
    {
        // SingleOrDefault throws if two format options are given; Main's catch then returns 1.
        var formatArgument = args.SingleOrDefault(a => a.StartsWith("-format:", StringComparison.InvariantCultureIgnoreCase));
        if (formatArgument == null) // No format specified
            return (FileContainerFormat.Matroska, args);

        // Takes the text after the first colon: "-format:mp4:x" gives "mp4", while "-format:"
        // gives "" and falls to the default case.
        var formatName = formatArgument.Split(':').Skip(1).FirstOrDefault()?.ToLowerInvariant();
        // Every argument equal to the format option is removed, not just the first.
        var remainingArgs = args.Where(a => a != formatArgument).ToArray();
        switch (formatName)
        {
            case "mkv": return (FileContainerFormat.Matroska, remainingArgs);
            case "mp4": return (FileContainerFormat.Mp4, remainingArgs);
            default: throw new ArgumentOutOfRangeException(nameof(args), formatArgument, null);
        }
    }

    private static bool ConvertDirectory(string directoryPath, FileContainerFormat fileContainerFormat)
    {
        Console.WriteLine("Starting to converting directory " + directoryPath);

        // Searches all subdirectories; a directory with no .acsm files reports success.
        var acsmFiles = Directory.GetFiles(directoryPath, "*.acsm", SearchOption.AllDirectories);
        var success = true;
        // The non-short-circuit &= still converts every file after one has failed.
        foreach (var acsmFile in acsmFiles)
            success &= ConvertFile(acsmFile, fileContainerFormat);

        Console.WriteLine($"Converting directory {directoryPath} {(success ? "completed successfully" : "failed")}.");
        return success;
    }

    private static bool ConvertFile(string inputFilePath, FileContainerFormat fileContainerFormat)
    {
        // The input length is the loop bound for frame reading below.
        var totalInputFileSize = new FileInfo(inputFilePath).Length;
        Console.WriteLine($"Converting file {inputFilePath} ({totalInputFileSize:N0} bytes)");

        var outputFilePath = GetOutputFilePath(inputFilePath, fileContainerFormat);

        // Existing outputs are never overwritten; this also makes a rerun fail for inputs that
        // were already converted.
        if (File.Exists(outputFilePath))
        {
            Console.WriteLine("Cannot write data to " + outputFilePath + ". The file already exists.");
            return false;
        }

        FileStream? outputFileStream = null;
        IWriteFilter<MediaFrame>? writeFilter = null;
        // Declared outside the try so the finally block can stop the filter and then close the
        // stream, even when reading throws. The stream stays open while Stop runs.
        try
        {
            (writeFilter, outputFileStream) = CreateContainerWriteFilter(outputFilePath, fileContainerFormat);

            using var inputFileStream = new FileStream(inputFilePath, FileMode.Open);
            using var binaryReader = new BinaryReader(inputFileStream);
            
            // Reading starts at byte offset 4 of the input.
            var recMediaReader = new MediaFormatReader(mediaFileFormatHandler, binaryReader)
            {
                Position = 4, // skip recording file version,
            };

            try
            {
                // Each pass reads one frame and advances Position; the loop ends once Position
                // reaches the file length.
                while (recMediaReader.Position < totalInputFileSize)
                {
                    var mediaFrame = recMediaReader.GetFrame();
                    var frame = mediaFileFormatHandler.ToMediaFrame(mediaFrame, VideoEncoding, AudioEncoding);
                    writeFilter.Write(frame);
                }
            }
            catch (UnsupportedVersionMediaException)
            {
                // Returns false, but the output file already created stays on disk.
                Console.WriteLine(inputFilePath + " contains an unsupported file format.");
                return false;
            }
            catch (Exception e) when (e.IsNotFatal())
            {
                // Only exceptions passing the IsNotFatal filter are reported here; any others
                // propagate to Main.
                Console.WriteLine(inputFilePath +
                                  " could not be fully converted because of an error in the file. Error message: " + e.Message);
                return false;
            }
        }
        finally
        {
            writeFilter?.Stop();
            outputFileStream?.Dispose();
        }

        Console.WriteLine("Conversion to " + outputFilePath + " completed");
        return true;
    }

    /// <summary>
    /// Creates the output file and starts the filter; the caller owns both and must stop the filter
    /// before disposing the stream.
    /// </summary>
    private static (IWriteFilter<MediaFrame> WriteFilter, FileStream OutputFileStream) CreateContainerWriteFilter(
        string outputFilePath, FileContainerFormat fileContainerFormat)
    {
        switch (fileContainerFormat)
        {
            case FileContainerFormat.Matroska:
                var fileStream = File.Create(outputFilePath);

                // The callback lets the writer move the output stream's position, while bytes
                // reach the file through fileStream.Write. The global tag records the tool name.
                var matroskaFilter =
                    new MatroskaStreamWriter(10, 1000000u, position => fileStream.Position = (long) position)
                    {
                        Output = new TargetWriteFilter(new TargetWriter(fileStream.Write)),
                        GlobalTags =
                        {
                            {"_AXIS_TOOL_NAME", new StringTagValue("RecordingConverter")}
                        }
                    };

                matroskaFilter.Start();
                return (matroskaFilter, fileStream);

            case FileContainerFormat.Mp4:
                var fs = File.Create(outputFilePath);

                // The same wiring as Matroska, but with no global tags.
                var mp4Filter = new Mp4FileWriter(position => fs.Position = (long) position)
                {
                    Output = new TargetWriteFilter(new TargetWriter(fs.Write))
                };

                mp4Filter.Start();

                return (mp4Filter, fs);

            default: throw new ArgumentOutOfRangeException(nameof(fileContainerFormat), fileContainerFormat, null);
        }
    }

    /// <summary>
    /// Replaces only the last extension, so "dir/00_09_20_775 62.acsm" becomes "dir/00_09_20_775
    /// 62.mkv" in the same directory.
    /// </summary>
    private static string GetOutputFilePath(string inputFilePath, FileContainerFormat fileContainerFormat)
    {
        switch (fileContainerFormat)
        {
            case FileContainerFormat.Matroska: return Path.ChangeExtension(inputFilePath, "mkv");
            case FileContainerFormat.Mp4: return Path.ChangeExtension(inputFilePath, "mp4");
            default: throw new ArgumentOutOfRangeException(nameof(fileContainerFormat), fileContainerFormat, null);
        }
    }
}

/// <summary>
/// Matroska is used when no format option is given.
/// </summary>
internal enum FileContainerFormat
{
    Matroska,
    Mp4
}
