using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.Bodyworn;

/// <summary>
/// One call covers a batch of camera ids, and a single list comes back for the whole batch.
/// </summary>
[Facade]
public interface IBodyWornMetadataSearchFacade
{
    /// <summary>
    /// Retrieves metadata information for the specified cameras.
    /// </summary>
    /// <param name="cameraIds">A list of camera identifiers.</param>
    /// <param name="ct">Cancellation token.</param>
    /// <returns>
    /// A task representing the asynchronous operation. The task result contains a list of <see cref="BodyWornMetadataInfoDto"/>.
    /// </returns>
    Task<IReadOnlyList<BodyWornMetadataInfoDto>>
        GetBodyWornMetadataAsync(IReadOnlyList<IdDto> cameraIds, CancellationToken ct);
}
