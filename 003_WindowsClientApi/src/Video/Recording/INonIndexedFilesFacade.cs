using System.ServiceModel;
using System.Threading.Tasks;
using WindowsClientApi.Common;

namespace WindowsClientApi.Video.Recording
{
    /// <summary>
    /// NonIndexedFiles facade
    /// </summary>
    [ServiceContract]
    public interface INonIndexedFilesFacade
    {
        /// <summary>
        /// Collect non indexed files job.
        /// </summary>
        /// <param name="diskId">Disk Id to validate.</param>
        /// <returns>Task</returns>
        [OperationContract]
        Task CollectNonIndexedFilesJobAsync(IdDto diskId);
    }
}
