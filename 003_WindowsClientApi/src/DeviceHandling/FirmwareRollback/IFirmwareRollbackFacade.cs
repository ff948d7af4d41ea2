using System.Collections.Generic;
using System.ServiceModel;
using System.Threading.Tasks;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.FirmwareRollback
{
    /// <summary>
    /// Unlike the other facades here, this method takes no CancellationToken, so starting the
    /// rollback job cannot be cancelled through a token.
    /// </summary>
    [ServiceContract]
    [Acm]
    public interface IFirmwareRollbackFacade
    {
        /// <summary>
        /// Starts a firmware rollback job for the specified devices
        /// </summary>
        /// <param name="deviceIds">Devices to roll back</param>
        /// <returns></returns>
        Task StartFirmwareRollbackJobAsync(IEnumerable<IdDto> deviceIds);
    }
}
