using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.DeviceHandling.DeviceDiscovery;

namespace WindowsClientApi.DeviceHandling.DeviceCredentials
{
    /// <summary>
    /// Each credential operation has a single-device form that returns one response and a batch
    /// form that returns only a Task. The batch form reports each device's response through
    /// partialResult.
    /// </summary>
    [ServiceContract]
    [Acm]
    public interface ICredentialsFacade
    {
        /// <summary>
        /// Same as VerifyCredential except collects the result in the partialResult object
        /// </summary>
        /// <param name="verifyDeviceRequestDtos"></param>
        /// <param name="partialResult"></param>
        /// <param name="ct"></param>
        Task VerifyCredentialsAsync(IList<DeviceCredentialsRequestDto> verifyDeviceRequestDtos, IRemoteResults<DeviceCredentialsResponseDto> partialResult, CancellationToken ct);

        /// <summary>
        /// This is the single-device counterpart of VerifyCredentialsAsync. Its response comes back
        /// as the return value, not through a result collector.
        /// </summary>
        Task<DeviceCredentialsResponseDto> VerifyCredentialAsync(ConnectionInfoDto connectionInfoDto, CancellationToken ct);

        /// <summary>
        /// Set the password of the ConnectionInfoDto as root password.
        /// The password can either be the default cgi password or the device level credential set by someone else.
        /// </summary>
        /// <param name="connectionInfoDto"></param>
        /// <param name="discoveryId">Discovery id. Needed in order to update the discovery database with new credentials</param>
        /// <param name="ct"></param>
        Task<DeviceCredentialsResponseDto> SetRootCredentialAsync(ConnectionInfoDto connectionInfoDto, string discoveryId, CancellationToken ct);

        /// <summary>
        /// This is the batch form of SetRootCredentialAsync. Results arrive through partialResult,
        /// and unlike the single form it takes no separate discoveryId parameter.
        /// </summary>
        Task SetRootCredentialsAsync(IList<DeviceCredentialsRequestDto> verifyDeviceRequestDtos, IRemoteResults<DeviceCredentialsResponseDto> partialResult, CancellationToken ct);

        Task<DeviceCredentialsResponseDto> VerifyCachedCredentialsAsync(ConnectionInfoDto connectionInfoDto, CancellationToken ct);

        /// <summary>
        /// Verifies all stored credentials for the device's users.
        /// If any of the credentials for the user service accounts is invalid,
        /// this method will return false.
        /// This method does not open any connection to the device in question.
        /// </summary>
        /// <param name="deviceId">Device identifier to check credentials for</param>
        /// <param name="ct"></param>
        /// <returns>True if all credentials are valid otherwise false</returns>
        Task<bool> AreCredentialsValidAsync(IdDto deviceId, CancellationToken ct);
    }
}
