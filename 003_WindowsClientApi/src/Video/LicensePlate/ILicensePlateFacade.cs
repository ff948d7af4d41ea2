/*
 * WCF service contract for subscribing to license plate events from the device identified by an
 * IdDto.
 */
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;

namespace WindowsClientApi.Video.LicensePlate
{
    [ServiceContract]
    public interface ILicensePlateFacade
    {
        /// <summary>
        /// The task carries no value, so readings reach the caller only through the remote results
        /// object.
        /// </summary>
        Task SubscribeToLicensePlateEventAsync(IdDto deviceDto, IRemoteResults<LicensePlateDto> remotePartialResult,
            CancellationToken ct);
    }
}
