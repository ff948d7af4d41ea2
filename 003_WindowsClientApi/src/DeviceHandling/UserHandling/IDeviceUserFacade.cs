/*
 * Declares device user management over batches of device ids: reading users and password policies,
 * starting jobs that add or remove a user, and creating a root user. CreateRootUserAsync takes
 * password before username, so arguments are easy to swap by mistake.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.DeviceHandling.Devices;

namespace WindowsClientApi.DeviceHandling.UserHandling
{
    [Facade]
    public interface IDeviceUserFacade
    {
        Task<IReadOnlyList<DeviceUsersDto>> GetUsersAsync(IReadOnlyList<IdDto> deviceIds, CancellationToken ct);
        Task StartAddUserJobAsync(IReadOnlyList<IdDto> deviceIds, UserDto user);
        Task StartRemoveUserJobAsync(IReadOnlyList<IdDto> deviceIds, string userName);
        Task<IReadOnlyList<OperationResultDto>> CreateRootUserAsync(IReadOnlyList<IdDto> deviceIds, string password, string username, CancellationToken ct);
        Task<IReadOnlyList<DevicePasswordPolicyDto>> GetPasswordPoliciesAsync(IReadOnlyList<IdDto> deviceIds, CancellationToken ct);
    }
}
