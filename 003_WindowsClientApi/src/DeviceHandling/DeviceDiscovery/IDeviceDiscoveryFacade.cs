/*
 * Declares the discovery operations for devices on a server: broad scans, single-address,
 * multi-address and IP-range probes, demo discovery, reads of the server's cached devices, and
 * per-discovery credential and HTTPS setup keyed by a discovery id string. Results come back
 * either as returned DTOs or, through SubscribeAsync, as partial results passed into a
 * caller-supplied IResults object.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Axis.Core;
using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;
using WindowsClientApi.DeviceHandling.Devices;

namespace WindowsClientApi.DeviceHandling.DeviceDiscovery
{
    [Facade]
    public interface IDeviceDiscoveryFacade
    {
        Task DiscoverDemoDevicesAsync(ServerIdDto serverId, CancellationToken ct);
        /// <summary>
        /// Returns only a Task, so any devices found must be read through other members rather than
        /// from this call.
        /// </summary>
        Task DiscoverDevicesAsync(ServerIdDto serverId, bool invalidateCache, CancellationToken ct);
        Task<DiscoveredDeviceResultsDto> DiscoverDevicesOnAddressAsync(SingleDeviceDiscoveryRequestDto discoveryRequestDto, CancellationToken ct);
        Task<DiscoveredDeviceResultsDto> DiscoverStreamOnAddressAsync(SingleStreamDiscoveryRequestDto singleStreamDiscoveryRequestDto, CancellationToken ct);
        /// <summary>
        /// Like the next member, returns a list of bool flags for the whole batch rather than
        /// device DTOs.
        /// </summary>
        Task<IReadOnlyList<bool>> DiscoverStreamsOnMultipleAddressAsync(IList<SingleDeviceDiscoveryRequestDto> singleDeviceDiscoveryRequestDtos, CancellationToken ct);
        Task<IReadOnlyList<bool>> DiscoverDevicesOnMultipleAddressAsync(IList<SingleDeviceDiscoveryRequestDto> singleDeviceDiscoveryRequestDtos, CancellationToken ct);
        /// <summary>
        /// IP and port ranges arrive as plain strings, not parsed values.
        /// </summary>
        Task<bool> DiscoverDevicesByIpRangeAsync(ServerIdDto serverId, string selectedIpRange, string selectedPortRange, CancellationToken ct);
        Task<DiscoveredDeviceResultsDto> GetCachedDevicesOnServerAsync(ServerIdDto serverId, CancellationToken ct);
        Task<ErrorStatusDto> VerifyCredentialsAsync(ServerIdDto serverId, string discoveryId, DeviceCredentialsDto deviceCredentialsDto, bool isVerifyingAllDevices, bool hasUnencryptedAuthentication, CancellationToken ct);
        /// <summary>
        /// Unlike the other credential members here, takes no cancellation token.
        /// </summary>
        Task<bool> CacheWebProxyCredentialsAsync(ServerIdDto serverId, string discoveryId, DeviceCredentialsDto deviceCredentialsDto);
        Task<ErrorStatusDto> SetRootCredentialsAsync(ServerIdDto serverId, string discoveryId, DeviceCredentialsDto deviceCredentialsDto, bool hasDefaultCredentials, bool setForAllDevices, CancellationToken ct);
        Task SetHttpsOptionsAndTemporaryWhitelistCertificateAsync(ServerIdDto serverId, string discoveryId, HttpsOptions httpsOptions, bool setForAllDevices, CancellationToken ct);
        /// <summary>
        /// Partial results reach the caller through remotePartialResult rather than through the
        /// returned Task.
        /// </summary>
        Task SubscribeAsync(ServerIdDto serverId, IResults<DiscoveredDeviceResultsDto> remotePartialResult, CancellationToken ct);
    }
}
