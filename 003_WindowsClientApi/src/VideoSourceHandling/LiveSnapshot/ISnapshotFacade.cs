using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.LiveSnapshot;

/// <summary>
/// Callers must handle both null and an empty stream, because this contract allows either when no
/// image exists or the remote system fails to respond.
/// </summary>
[Facade]
public interface ISnapshotFacade
{
    /// <summary>
    /// Called with a number of camera Guids to request encoded snapshots from the remote servers for each camera Guid or return null.
    /// </summary>
    /// <param name="ids">Collection of <see cref="IdDto"/> with camera guids for which snapshots are needed.</param>
    /// <param name="ct">CancellationToken.</param>
    /// <returns>
    /// Encoded snapshots as <see cref="EncodedSnapshotDto"/>. Guid for each <see cref="EncodedSnapshotDto"/> is <see cref="EncodedSnapshotDto.GuidAsString"/>
    /// bytes read from the remote system, or an empty stream when no images exists or remote system failed to respond.
    /// </returns>
    Task<IReadOnlyList<EncodedSnapshotDto>> TryGetEncodedSnapshotsAsync(IReadOnlyList<IdDto> ids, CancellationToken ct);
}
