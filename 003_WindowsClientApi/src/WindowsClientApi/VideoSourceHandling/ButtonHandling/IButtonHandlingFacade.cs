using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.VideoSourceHandling.ButtonHandling;

/// <summary>
/// Handling of button usage and button configuration
/// </summary>
[Facade]
public interface IButtonHandlingFacade
{
    /// <summary>
    /// Optimized call to get everything related to buttons at once
    /// </summary>
    /// <param name="serverId"></param>
    /// <param name="ct"></param>
    /// <returns></returns>
    Task<ButtonConfigurationDataDto> GetAllButtonDataAsync(ServerIdDto serverId, CancellationToken ct);

    /// <summary>
    /// Sets the new button state to the given button.
    /// </summary>
    /// <param name="serverId"></param>
    /// <param name="buttonId"></param>
    /// <param name="newButtonState"></param>
    /// <returns></returns>
    Task SetButtonStateAsync(ServerIdDto serverId, int buttonId, ButtonStateDto newButtonState);

    /// <summary>
    ///     Updates position of buttons on map
    /// </summary>
    /// <param name="serverId"></param>
    /// <param name="update"></param>
    /// <returns></returns>
    Task UpdateButtonMapPositionsAsync(ServerIdDto serverId, ButtonMapBindingUpdateDto update);
}

public enum BindingActionDto
{
    /// <summary>
    /// Zero, so an unset action reads as Unknown.
    /// </summary>
    Unknown = 0,

    Delete,

    Add
}

public enum ButtonConfigurationActionDto
{
    /// <summary>
    /// Zero, so an unset action reads as Unknown.
    /// </summary>
    Unknown = 0,

    Removed,

    Added,

    Updated
}

public enum ButtonStateDto
{
    /// <summary>
    /// Zero, so a state that was never set reads as Unknown rather than Untoggled.
    /// SetButtonStateAsync and UpdateButtonMapPositionsAsync take no cancellation token.
    /// </summary>
    Unknown = 0,

    Toggled,

    Untoggled,

    Disabled
}
