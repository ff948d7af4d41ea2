/*
 * Defines a per-server contract that sets the upgrade-check interval, reads the settings back as a
 * SoftwareUpgradeCheckSettingsDto, and records that a version check was done.
 */
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.Services.SoftwareUpgradeCheck;

[ServiceContract]
public interface ISoftwareUpgradeCheckSettingsFacade
{
	/// <summary>
	/// The setter takes only the interval enum, while the getter returns a whole settings DTO.
	/// </summary>
	Task SetSoftwareUpgradeSettingsAsync(ServerIdDto serverId, CheckForUpgradeIntervalDto dto, CancellationToken ct);
	Task<SoftwareUpgradeCheckSettingsDto> GetSoftwareUpgradeSettingsAsync(ServerIdDto serverId, CancellationToken ct);

  Task VersionCheckPerformedAsync(ServerIdDto serverId, CancellationToken ct);
}
