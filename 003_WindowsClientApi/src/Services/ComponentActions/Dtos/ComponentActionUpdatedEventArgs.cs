namespace WindowsClientApi.Services.ComponentActions.Dtos;

/// <summary>
///     Notifies that a Component Action is updated in the system.
/// </summary>
[Dto]
public class ComponentActionUpdatedEventArgs : ComponentActionEventArgs
{
    /// <summary>
    ///     Initializes a new instance of the <see cref="ComponentActionUpdatedEventArgs"/> class.
    /// </summary>
    public ComponentActionUpdatedEventArgs()
    {
    }

    /// <summary>
    ///     Initializes a new instance of the <see cref="ComponentActionUpdatedEventArgs"/> class.
    /// </summary>
    /// <param name="componentId">The id of the component the action is added to.</param>
    /// <param name="componentActionId">The id of the added action.</param>
    public ComponentActionUpdatedEventArgs(
        string componentId,
        string componentActionId)
        :base(componentId, componentActionId)
    {
    }
}
