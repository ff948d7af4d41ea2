using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.DeviceHandling.RestorePoint.Dtos;

namespace WindowsClientApi.DeviceHandling.RestorePoint
{
    /// <summary>
    /// The restore scope is passed twice, as whole item types and as individual items. This
    /// contract does not fix how the two lists combine or what empty lists mean.
    /// </summary>
    [ServiceContract]
    [Acm]
    public interface IReplaceDeviceFacade
    {
        /// <summary>
        /// Starts the replace device job.
        /// </summary>
        /// <param name="newDeviceId">The device to handle</param>
        /// <param name="restorePointId">The restore point</param>
        /// <param name="typesToRestore">The types to restore</param>
        /// <param name="itemsToRestore">The items to restore</param>
        /// <param name="ct"></param>
        Task StartReplaceDeviceJobAsync(IdDto newDeviceId, RestorePointIdDto restorePointId, IList<RestorePointItemTypeDto> typesToRestore, IList<RestorePointItemIdDto> itemsToRestore, CancellationToken ct);
    }
}
