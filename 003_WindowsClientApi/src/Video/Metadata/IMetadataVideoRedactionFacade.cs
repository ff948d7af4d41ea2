using WindowsClientApi.Common;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;

namespace WindowsClientApi.Video.Metadata
{
    /// <summary>
    /// Both operations take the same camera id and SearchIntervalDto. HasMetadataAsync returns only
    /// a bool, so it can precede a fetch over the same interval. The fetch returns a plain Task,
    /// and bounding boxes and progress arrive through the two callbacks. This contract shares its
    /// Namespace string with IMetadataSmartSearchFacade; the interface names keep them apart.
    /// </summary>
    [ServiceContract(Namespace = "http://www.vms-contracts.example/Axis.Services.Video.Metadata/18_1")]
    public interface IMetadataVideoRedactionFacade
    {
        /// <summary>
        /// Search for metadata of a specified camera and time interval.
        /// </summary>
        /// <param name="cameraIdDto">Camera id for the device which bounding boxes need to be fetched.</param>
        /// <param name="searchIntervalDto">Time interval of the search.</param>
        /// <param name="ct">A cancellation token to sever to cancel the asynchronous task.</param>
        /// <returns>A bool with information about returned result.</returns>
        Task<bool> HasMetadataAsync(IdDto cameraIdDto, SearchIntervalDto searchIntervalDto, CancellationToken ct);

        /// <summary>
        /// Fetches the bounding boxes collected in the metadata stream of a camera.
        /// </summary>
        /// <param name="cameraIdDto">Camera id for the device which bounding boxes need to be fetched.</param>
        /// <param name="searchIntervalDto">Time interval of the search.</param>
        /// <param name="remotePartialResult">The callback for returned metadata events.</param>
        /// <param name="remoteProgress">The callback for returned metadata events progress info.</param>
        /// <param name="ct">A cancellation token to sever to cancel the asynchronous task.</param>
        /// <returns><see cref="Task">Task</see></returns>
        Task FetchBoundingBoxesFromMetadataAsync(IdDto cameraIdDto, SearchIntervalDto searchIntervalDto, IRemoteResults<MetadataVideoRedactionPartialResultDto> remotePartialResult, IRemoteResults<MetadataProgressResultDto> remoteProgress, CancellationToken ct);
    }
}
