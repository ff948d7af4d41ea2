/*
 * Declares the asynchronous contract for querying and refreshing one server's licensing; every
 * call takes a server id and a cancellation token.
 */
using System.ServiceModel;
using System.Threading.Tasks;
using System.Threading;
using WindowsClientApi.Common.Licensing.Dtos;
using System;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.Common.Licensing
{
    /// <summary>
    /// ServiceContract marks this interface as a WCF contract, so System.ServiceModel can host or
    /// proxy it.
    /// </summary>
    [ServiceContract]
    public interface ILicenseFacade
    {
        Task SubscribeToLicenseChangesAsync(ServerIdDto serverId, CancellationToken ct);
        
        /// <summary>
        /// Gets the current known license status
        /// </summary>
        Task<LicenseStatusDto> GetLicenseStatusAsync(ServerIdDto serverId, CancellationToken ct);

        /// <summary>
        /// import any license information from licensing support system
        /// </summary>
        Task ImportLicenseStateAsync(ServerIdDto serverId, CancellationToken ct);

        Task<bool> CanServerContactLicenseSystemAsync(ServerIdDto serverId, CancellationToken ct);

        /// <summary>
        /// Both URL methods return a Uri rather than a string, so callers receive a parsed address.
        /// </summary>
        Task<Uri> RequestSystemManagementUrlAsync(ServerIdDto serverId, CancellationToken ct);

        Task<Uri> GetLicensePortalUrlAsync(ServerIdDto serverId, CancellationToken ct);
    }
}
