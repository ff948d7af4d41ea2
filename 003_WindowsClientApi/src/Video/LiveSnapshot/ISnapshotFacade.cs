using WindowsClientApi.Common;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;

namespace WindowsClientApi.Video.LiveSnapshot
{
    /// <summary>
    /// One call fetches snapshots for a batch of device ids, and the token cancels the whole batch.
    /// </summary>
    [ServiceContract(Namespace = "http://www.vms-contracts.example/Axis.Services.Video.LiveSnapshot/18_1")]
    public interface ISnapshotFacade
    {
        /// <summary>
        /// Get encoded snapshot for video capable devices.
        /// </summary>
        /// <param name="ids"> Device ids..</param>
        /// <param name="ct">The cancellation token.</param>
        Task<IReadOnlyList<EncodedSnapshotDto>> TryGetEncodedSnapshotsAsync(IReadOnlyList<IdDto> ids, CancellationToken ct);
    }
}
