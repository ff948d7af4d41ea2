/*
 * Defines a WCF service contract with one operation, which sends a list of device warranty records
 * to update a database.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.DeviceWarranty
{
    [ServiceContract]
    [Acm]
    public interface IDeviceWarrantyFacade
    {
        Task UpdateDatabaseAsync(IList<DeviceWarrantyDatabaseUpdateDto> deviceWarrantyDto, CancellationToken ct);
    }
}
