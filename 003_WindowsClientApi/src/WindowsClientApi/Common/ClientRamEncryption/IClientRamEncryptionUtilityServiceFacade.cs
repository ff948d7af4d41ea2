/*
 * Service contract with one cancellable call that sends a server id and a password check request,
 * and returns a result carrying two flags.
 */
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.Common.ClientRamEncryption;

[ServiceContract]
[Acm]
public interface IClientRamEncryptionUtilityServiceFacade
{
    Task<PasswordUtilityValidResultDto> ValidPasswordAsync(ServerIdDto serverId, PasswordUtilityValidDto passwordUtilityValid, CancellationToken ct);
}
