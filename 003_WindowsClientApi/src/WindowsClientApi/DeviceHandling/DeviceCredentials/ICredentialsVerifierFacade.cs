/*
 * Defines the credential checks a client can request for devices: single-device checks of given or
 * cached credentials, and a batch check whose Task has no result and so reports through an
 * IRemoteResults sink.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;

namespace WindowsClientApi.DeviceHandling.DeviceCredentials
{
    using DeviceDiscovery;
    using Common;

    [ServiceContract]
    public interface ICredentialsVerifierFacade
    {
        Task VerifyCredentialsAsync(IList<VerifyDeviceRequestDto> verifyDeviceRequestDtos,
            IRemoteResults<VerifiedDeviceDto> partialResult,
            CancellationToken ct);

        Task<VerifiedDeviceDto> VerifyCredentialAsync(
            ConnectionInfoDto connectionInfoDto,
            CancellationToken ct);

        Task<VerifiedDeviceDto> VerifyCachedCredentialsAsync(ConnectionInfoDto connectionInfoDto,
            CancellationToken ct);
    }
}
