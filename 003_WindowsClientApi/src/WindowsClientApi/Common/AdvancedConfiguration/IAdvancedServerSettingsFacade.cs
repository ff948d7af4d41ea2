using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common.AdvancedConfiguration.Dtos;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.Common.AdvancedConfiguration;

/// <summary>
/// Every call targets one server through ServerIdDto. TryModifySettingAsync reports its outcome as
/// an AddAdvancedServerSettingResultDto, so callers must check for InvalidSetting and InvalidValue
/// themselves. ResetToDefaultAsync takes a batch of names. GetModifiedAdvancedServerSettingsAsync
/// lists only settings whose value differs from the default.
/// </summary>
[Facade]
public interface IAdvancedServerSettingsFacade
{
    /// <summary>
    /// Try to modify an advanced setting.
    /// </summary>
    /// <param name="serverId">Target server ID.</param>
    /// <param name="setting">Name of the setting.</param>
    /// <param name="value">New value for the setting.</param>
    /// <param name="ct"></param>
    /// <returns><see cref="AddAdvancedServerSettingResultDto"/></returns>
    Task<AddAdvancedServerSettingResultDto> TryModifySettingAsync(ServerIdDto serverId, string setting, string value, CancellationToken ct);
    
    /// <summary>
    /// Set the setting's value to the default one.
    /// </summary>
    /// <param name="serverId">Target server ID.</param>
    /// <param name="settings">List of setting names to be reset.</param>
    /// <param name="ct"></param>
    Task ResetToDefaultAsync(ServerIdDto serverId, IReadOnlyList<string> settings, CancellationToken ct);

    /// <summary>
    /// Gets a list of all the advanced settings that has been changed from it's default value.
    /// </summary>
    /// <param name="serverId">Target server ID.</param>
    /// <param name="ct"></param>
    /// <returns>List of <see cref="AdvancedServerSettingDto"/> containing the name, value and default value of all modified settings.</returns>
    Task<IReadOnlyList<AdvancedServerSettingDto>> GetModifiedAdvancedServerSettingsAsync(ServerIdDto serverId, CancellationToken ct);
}
