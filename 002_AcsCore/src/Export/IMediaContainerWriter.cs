using System;
using System.Threading;
using System.Threading.Tasks;
using Axis.MediaStreaming;

namespace AcsCore.Export
{
    /// <summary>
    /// Interface for writing media data to a container file. (e.g. asf, mp4).
    /// </summary>
    public interface IMediaContainerWriter
    {
        /// <summary>
        /// Runs a container file writing process.
        /// </summary>
        /// <param name="filePath">File path to save to.</param>
        /// <param name="downloadAction">Delegate for constructing and starting the data download.</param>
        /// <param name="ct">Cancellation token</param>
        Task WriteContainerAsync(
            string filePath,
            Func<IWriteFilter<MediaFrame>, CancellationToken, Task> downloadAction,
            CancellationToken ct);
    }
}
