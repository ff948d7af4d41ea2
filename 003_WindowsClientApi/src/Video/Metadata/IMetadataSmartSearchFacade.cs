using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;

namespace WindowsClientApi.Video.Metadata
{
    /// <summary>
    /// SearchAsync returns a plain Task. Results and progress arrive on two separate callbacks,
    /// remotePartialResult and remoteProgress. The server is passed alongside the criteria rather
    /// than inside them.
    /// </summary>
    [ServiceContract(Namespace = "http://www.vms-contracts.example/Axis.Services.Video.Metadata/18_1")]
    public interface IMetadataSmartSearchFacade
    {
        /// <summary>
        /// Searches for metadata by a number of criterias and fetches any search results.
        /// </summary>
        /// <param name="smartSearchCriteriaDto">Criterias used for searching for metadata.</param>
        /// <param name="remotePartialResult">The callback for returned smart search results.</param>
        /// <param name="remoteProgress">The callback for returned smart search progress.</param>
        /// <param name="ct">A cancellation token to sever to cancel the asynchronous task.</param>
        /// <returns><see cref="Task">Task</see></returns>
        Task SearchAsync(ServerIdDto serverIdDto, SmartSearchCriteriaDto smartSearchCriteriaDto, IRemoteResults<MetadataSmartSearchPartialResultDto> remotePartialResult, IRemoteResults<MetadataProgressResultDto> remoteProgress, CancellationToken ct);
    }
}
