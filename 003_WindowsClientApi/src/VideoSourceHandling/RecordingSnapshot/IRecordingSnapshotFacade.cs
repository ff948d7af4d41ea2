using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.RecordingSnapshot;

/// <summary>
/// The recording snapshot facade interface provides an interface for performing a snapshot request.
/// </summary>
[Facade]
public interface IRecordingSnapshotFacade
{
    /// <summary>
    /// Called with a number of snapshot requests, frames from the remote service system should be returned or an empty stream.
    /// </summary>
    /// <param name="snapshotRequests">Collection of snapshot requests.</param>
    /// <param name="ct">CancellationToken.</param>
    /// <returns>Frames as <see cref="SnapshotMediaFrameDto"/>, which represents snapshots the device or remotesession returns. An empty stream is returned when no image exists or remote system failed to respond.</returns>
    Task<IReadOnlyList<SnapshotMediaFrameDto>> GetSnapshotFramesAsync(IReadOnlyList<SnapshotRequestDto> snapshotRequests, CancellationToken ct);
}
