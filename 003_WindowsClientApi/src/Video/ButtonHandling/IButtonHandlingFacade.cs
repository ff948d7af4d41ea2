using System.Runtime.Serialization;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.Video.ButtonHandling
{
    /// <summary>
    /// The Namespace string must match character for character, including the slash before
    /// ButtonHandling; changing it breaks existing clients. State, binding and configuration
    /// changes each have their own subscription with a distinct result type, so one callback only
    /// receives its own kind of update. GetAllButtonDataAsync gives the starting picture the
    /// subscriptions then update. SetButtonStateAsync and UpdateButtonMapPositionsAsync take no
    /// CancellationToken.
    /// </summary>
    [ServiceContract(Namespace = "http://www.vms-contracts.example/Axis.Services.Video/ButtonHandling/18_1")]
    public interface IButtonHandlingFacade
    {
        /// <summary>
        /// Gets all button data for the specified server
        /// </summary>
        /// <param name="serverId">The server id</param>
        /// <param name="ct">The cancellation token</param>
        /// <returns>The server paired with a collection of button configurations, bindings and states.</returns>
        Task<ButtonConfigurationDataDto> GetAllButtonDataAsync(ServerIdDto serverId, CancellationToken ct);

        /// <summary>
        /// Sets the input button state for the specified server
        /// </summary>
        /// <param name="serverId">The server id</param>
        /// <param name="buttonId">The button that will be updated</param>
        /// <param name="newButtonState">The new state for the button</param>
        /// <returns><see cref="Task">Task</see></returns>
        Task SetButtonStateAsync(ServerIdDto serverId, int buttonId, ButtonStateDto newButtonState);

        /// <summary>
        /// Subscribe to button state changes
        /// </summary>
        /// <param name="serverId">The server id</param>
        /// <param name="partialResult">The callback for button updates</param>
        /// <returns><see cref="Task">Task</see></returns>
        Task SubscribeToStateChangesAsync(ServerIdDto serverId, IRemoteResults<ButtonStateUpdateDto> partialResult, CancellationToken ct);

        /// <summary>
        /// Subscribe to button binding changes
        /// </summary>
        /// <param name="serverId">The server id</param>
        /// <param name="partialResult">The callback for button updates</param>
        /// <returns><see cref="Task">Task</see></returns>
        Task SubscribeToBindingChangesAsync(ServerIdDto serverId, IRemoteResults<BindingUpdateDto> partialResult, CancellationToken ct);

        /// <summary>
        /// Subscribe to button configuration changes
        /// </summary>
        /// <param name="serverId">The server id</param>
        /// <param name="partialResult">The callback for button updates</param>
        /// <returns><see cref="Task">Task</see></returns>
        Task SubscribeToConfigurationChangesAsync(ServerIdDto serverId, IRemoteResults<ButtonConfigurationUpdateDto> partialResult, CancellationToken ct);

        /// <summary>
        /// Updates the button map binding positions for the specified server
        /// </summary>
        /// <param name="serverId">The server id</param>
        /// <param name="update">The update containing the map id and new positions</param>
        /// <returns><see cref="Task">Task</see></returns>
        Task UpdateButtonMapPositionsAsync(ServerIdDto serverId, ButtonMapBindingUpdateDto update);
    }

    /// <summary>
    /// Only Unknown has an explicit value. The rest follow in order as Toggled = 1, Untoggled = 2
    /// and Disabled = 3, so inserting a member shifts every number after it. Unknown is the
    /// default.
    /// </summary>
    [DataContract]
    public enum ButtonStateDto
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        Toggled,
        [EnumMember]
        Untoggled,
        [EnumMember]
        Disabled
    }

    /// <summary>
    /// The values are implicit: Removed = 1, Added = 2, Updated = 3. Unknown = 0 is what an unset
    /// value reads as.
    /// </summary>
    [DataContract]
    public enum ButtonConfigurationActionDto
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        Removed,
        [EnumMember]
        Added,
        [EnumMember]
        Updated
    }

    /// <summary>
    /// Here Delete = 1 and Add = 2, while ModificationType uses Add = 1 and Delete = 3. Never
    /// convert between the two by number.
    /// </summary>
    [DataContract]
    public enum BindingActionDto
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        Delete,
        [EnumMember]
        Add
    }
}
