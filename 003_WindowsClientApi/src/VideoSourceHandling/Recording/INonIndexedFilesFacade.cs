using System.ServiceModel;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.VideoSourceHandling.Recording;

/// <summary>
/// This returns no result, so failures surface only as the documented faults. Callers must catch
/// those rather than inspect a return value.
/// </summary>
[Facade]
public interface INonIndexedFilesFacade
{
    /// <summary>
    /// Creates a job for collecting non-indexed recordings for the disk with the sent id.
    /// </summary>
    /// <param name="diskId">
    /// Identifies the disk.
    /// </param>
    /// <exception cref="FaultConverter.NonIndexingRecordingsFault">
    ///  When the operation fails due to an expected reason, this exception is thrown with Reason, Message and RecoveryAction explaining the cause.
    /// </exception>
    /// <exception cref="InvalidParametersFault">
    /// When there is an exception caused by diskId being invalid, this exception is thrown.
    /// </exception>
    [OperationContract]
    Task CollectNonIndexedFilesJobAsync(IdDto diskId);
}
