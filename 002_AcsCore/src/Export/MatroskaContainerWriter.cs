using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Axis.Core.Contracts;
using Axis.MediaStreaming;
using Axis.MediaStreaming.Containers.Matroska;
using AcsCore.MediaStreaming;

namespace AcsCore.Export
{
    /// <summary>
    /// <para>This is a container writer for exporting video from Camera Station. It creates a
    /// Matroska container.</para>
    /// <para>Among the struct tags for video that are entered are:</para>
    /// <list type="table">
    /// <listheader>
    /// <term>Tag</term>
    /// <description>Description</description>
    /// </listheader>
    /// <item>
    /// <term><b>_AXIS_STOP_TIME</b></term>
    /// <description>Stop time of video as seen in the recording (not playback), formatted as an ISO-8601 string.</description>
    /// </item>
    /// <item>
    /// <term><b>_AXIS_CAMERA_ID</b></term>
    /// <description>GUID specifying which camera the footage originates from.</description>
    /// </item>
    /// <item>
    /// <term><b>_AXIS_CAMERA_NAME</b></term>
    /// <description>Name of the camera the footage originates from.</description>
    /// </item>
    /// </list>
    /// </summary>
    [SuppressMessage(
        "ReSharper",
        "MemberCanBeInternal",
        Justification = "This class is used when refTool.dll and acscore.dll are merged.")]
    public class MatroskaContainerWriter : IMediaContainerWriter
    {
        // All times are UTC, ISO-8601
        private const string DateTimeFormat = "yyyy'-'MM'-'dd'T'HH':'mm':'ss'.'fffffff'Z'";
        private const string ToolName = "Camera Station";
        private const string TrueValue = "true";

        private readonly AxisExportAttributes exportAttributes;

        public MatroskaContainerWriter(AxisExportAttributes exportAttributes)
        {
            this.exportAttributes = exportAttributes;
        }

        public async Task WriteContainerAsync(
            string filePath,
            Func<IWriteFilter<MediaFrame>, CancellationToken, Task> downloadAction,
            CancellationToken ct)
        {
            // File.Create overwrites any existing file. The stream is disposed once downloadAction
            // completes, so nothing may write to it after that.
            using var fileStream = File.Create(filePath);
            await downloadAction(GetMatroskaWriter(fileStream), ct);
        }

        private IWriteFilter<MediaFrame> GetMatroskaWriter(FileStream fileStream)
        {
            // This must be equal to the amount of bytes that we commit when writing data. This is an
            // EXTREMELY important setting, because the file stream will not write anything before
            // this percentage of data is committed. If two matroska writers exist at the same time
            // with different settings and write to the same file stream, you will get corruption and
            // unplayable files.
            // 10 % PageCommitPercentage seems to strike a good balance between streaming and memory
            // safety
            const int PageCommitPercentage = 10;

            // The callback lets the writer seek back in the file; the writer's ulong position is
            // cast to long. StopTime must be UTC, or FormatUtcDateTime fails while the tags are
            // built, before any frame is written.
            var matroskaWriter = new MatroskaStreamWriter(
                PageCommitPercentage,
                1000000u,
                position => fileStream.Position = (long)position)
            {
                Output = new TargetWriteFilter(new TargetWriter(fileStream.Write)),
                GlobalTags =
                {
                    { "_AXIS_TOOL_NAME", new StringTagValue(ToolName) },
                    { "_AXIS_STOP_TIME", new StringTagValue(FormatUtcDateTime(exportAttributes.StopTime)) },
                    { "_AXIS_CAMERA_ID", new StringTagValue(exportAttributes.CameraId) },
                    { "_AXIS_CAMERA_NAME", new StringTagValue(exportAttributes.CameraName) },
                    { "_AXIS_QUALITY", new StringTagValue(exportAttributes.Quality.ToString(CultureInfo.InvariantCulture))},
                    { "_AXIS_TILT_ORIENTATION", new StringTagValue(exportAttributes.TiltOrientation.ToString(CultureInfo.InvariantCulture))}
                }
            };
            var dewarpAttributes = exportAttributes.DewarpAttributes;
            // The fisheye and lens-profile tags are written together, and only when dewarp
            // attributes are present.
            if (dewarpAttributes.HasValue)
            {
                matroskaWriter.GlobalTags.Add("_AXIS_IS_FISHEYE", new StringTagValue(TrueValue));
                matroskaWriter.GlobalTags.Add("_AXIS_LENS_PROFILE", new StringTagValue(dewarpAttributes.Value.NormalizedLensParameters));
            }

            byte[] transformTable = exportAttributes.GetTransformTable();
            // A null transform table means the tag is left out entirely.
            if (transformTable != null)
            {
                matroskaWriter.GlobalTags.Add("_AXIS_TRANSFORM_TABLE", new BinaryTagValue(transformTable));
            }

            if (exportAttributes.VideoPort != null)
            {
                matroskaWriter.GlobalTags.Add("_AXIS_VIDEO_PORT", new StringTagValue(exportAttributes.VideoPort));
            }

            // Names that are null, empty or only whitespace produce no tag.
            if (!string.IsNullOrWhiteSpace(exportAttributes.TriggerName))
            {
                matroskaWriter.GlobalTags.Add("_AXIS_TRIGGER_NAME", new StringTagValue(exportAttributes.TriggerName));
            }

            if (!string.IsNullOrWhiteSpace(exportAttributes.Notes))
            {
                // Only one bookmark is written, at index 0. Its time is the requested StartTime,
                // not the first frame's time.
                matroskaWriter.GlobalTags.Add("_AXIS_BOOKMARK_NOTES_0", new StringTagValue(exportAttributes.Notes));
                matroskaWriter.GlobalTags.Add("_AXIS_BOOKMARK_TIME_0", new StringTagValue(FormatUtcDateTime(exportAttributes.StartTime)));
            }

            // _AXIS_START_TIME comes from the first video frame's own timestamp. If no video frame
            // arrives, the tag is never added. That frame's StartTime must be UTC.
            return new OnFirstVideoFrameWriteFilter
            {
                Output = matroskaWriter,
                OnFirstVideoFrame = frame =>
                {
                    matroskaWriter.GlobalTags.Add(
                        "_AXIS_START_TIME",
                        new StringTagValue(FormatUtcDateTime(frame.StartTime)));
                }
            };
        }

        private static string FormatUtcDateTime(DateTime date)
        {
            // Only UTC is accepted, so the literal 'Z' in DateTimeFormat is accurate. Local and
            // Unspecified kinds are rejected.
            Parameter.Requires(date.Kind == DateTimeKind.Utc);
            return date.ToString(DateTimeFormat, CultureInfo.InvariantCulture);
        }
    }
}
