using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.DeviceHandling.RestorePoint.Dtos;

namespace WindowsClientApi.DeviceHandling.RestorePoint
{
    /// <summary>
    /// Backup and restore client api
    /// </summary>
    [ServiceContract]
    [Acm]
    public interface IRestoreDevicesFacade
    {
        /// <summary>
        /// Start a restore device job
        /// </summary>
        /// <param name="restoreDeviceDtos">The devices with their items to restore</param>
        /// <param name="ct"></param>
        Task StartRestoreDevicesJobAsync(IEnumerable<RestoreDeviceDto> restoreDeviceDtos, CancellationToken ct);
    }
}
