using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.VideoSourceHandling.Bodyworn;

namespace WindowsClientApi.Video.BodyWorn
{
    /// <summary>
    /// The namespace given to the service contract is part of the wire contract. Changing it breaks
    /// clients built against the current one, even if nothing else changes.
    /// </summary>
    [ServiceContract(Namespace = "http://www.vms-contracts.example/Axis.Services.Video.BodyWorn/18_1")]
    public interface IBodyWornMetadataSearchFacade
    {
        /// <summary>
        /// Searches for metadata for a number of cameras.
        /// </summary>
        /// <param name="cameraIds">A list of cameras to get the metadata from.</param>
        /// <param name="ct">Token for aborting a loading operation.</param>
        /// <returns><see cref="Task">Task</see></returns>
        Task<IList<BodyWornMetadataInfoDto>> GetBodyWornMetadataAsync(IReadOnlyList<IdDto> cameraIds, CancellationToken ct);
    }
}
