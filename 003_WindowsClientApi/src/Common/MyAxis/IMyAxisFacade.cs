using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common.MyAxis.Dtos;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.Common.MyAxis
{
    /// <summary>
    /// Every operation is asynchronous and takes a CancellationToken. All but SetMyAxisAccountAsync
    /// name their server with a ServerIdDto. SetMyAxisAccountAsync reads the server from the DTO's
    /// base, so build that DTO with the ServerIdDto constructor; the two-argument one supplies no
    /// server id. GetMyAxisUserAsync returns only the user name and whether a password exists.
    /// </summary>
    [ServiceContract]
    public interface IMyAxisFacade
    {
        /// <summary>
        /// Checks the My Axis credentials and returns the result of the check
        /// </summary>
        Task<MyAxisAccountResultDto> CheckMyAxisCredentialsAsync(ServerIdDto serverId, string userName, string password, CancellationToken ct);

        /// <summary>
        /// Sets client access token
        /// </summary>
        /// <param name="serverId">Server to contact</param>
        /// <param name="token">Client access token to use</param>
        /// <param name="secret">Client access token secret to use</param>
        Task<bool> SetClientAccessTokenAsync(ServerIdDto serverId, string token, string secret, CancellationToken ct);

        /// <summary>
        /// Removes client access token
        /// </summary>
        Task<bool> RemoveClientAccessTokenAsync(ServerIdDto serverId, CancellationToken ct);

        /// <summary>
        /// Returns if the server has a myAxis account
        /// </summary>
        Task<bool> HasMyAxisAccountAsync(ServerIdDto serverId, CancellationToken ct);

        /// <summary>
        /// Gets a stored MyAxis account
        /// </summary>
        Task<MyAxisAccountDto> GetMyAxisAccountAsync(ServerIdDto serverId, CancellationToken ct);

        /// <summary>
        /// Set stored MyAxis account
        /// </summary>
        Task SetMyAxisAccountAsync(MyAxisAccountDto myAxisAccountDto, CancellationToken ct);

        /// <summary>
        /// Removes stored MyAxis account
        /// </summary>
        Task RemoveMyAxisAccountAsync(ServerIdDto serverId, CancellationToken ct);

        /// <summary>
        /// Gets a stored user name and if the account has a password
        /// </summary>
        Task<MyAxisUserDto> GetMyAxisUserAsync(ServerIdDto serverId, CancellationToken ct);
    }
}
