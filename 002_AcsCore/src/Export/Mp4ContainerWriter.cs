/*
 * Creates the MP4 file at the given path and connects an MP4 writer to it. It then hands that
 * writer to the caller's download action, which pushes the media frames into it.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Axis.MediaStreaming;
using Axis.MediaStreaming.Containers.Mp4;

namespace AcsCore.Export
{
    /// <summary>
    /// Represents a container writer for MP4 files.
    /// </summary>
    public class Mp4ContainerWriter : IMediaContainerWriter
    {
        /// <inheritdoc />
        public async Task WriteContainerAsync(
            string filePath,
            Func<IWriteFilter<MediaFrame>, CancellationToken, Task> downloadAction,
            CancellationToken ct)
        {
            using var fileStream = File.Create(filePath);
            // This callback lets the MP4 writer move the file stream to a given position before
            // later writes.
            var mp4Writer = new Mp4FileWriter(position => fileStream.Position = (long)position)
            {
                Output = new TargetWriteFilter(new TargetWriter(fileStream.Write))
            };
            await downloadAction(mp4Writer, ct);
        }
    }
}
