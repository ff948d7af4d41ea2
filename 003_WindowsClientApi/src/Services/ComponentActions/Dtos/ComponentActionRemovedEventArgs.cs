namespace WindowsClientApi.Services.ComponentActions.Dtos;

/// <summary>
///     Notify that a Component Action is removed from the system.
/// </summary>
[Dto]
public class ComponentActionRemovedEventArgs : ComponentActionEventArgs
{
    /// <summary>
    ///     Initializes a new instance of the <see cref="ComponentActionRemovedEventArgs"/> class.
    /// </summary>
    public ComponentActionRemovedEventArgs()
    {
    }

    /// <summary>
    ///     Initializes a new instance of the <see cref="ComponentActionRemovedEventArgs"/> class.
    /// </summary>
    /// <param name="componentId">The id of the component the action is added to.</param>
    /// <param name="componentActionId">The id of the added action.</param>
    public ComponentActionRemovedEventArgs(
        string componentId,
        string componentActionId):base(componentId, componentActionId)
    {
    }
}
