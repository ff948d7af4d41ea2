namespace WindowsClientApi.Services.ComponentActions.Dtos;

/// <summary>
///     Notifies that a Component Action is added to the system.
/// </summary>
[Dto]
public class ComponentActionAddedEventArgs : ComponentActionEventArgs
{
    /// <summary>
    ///     Initializes a new instance of the <see cref="ComponentActionAddedEventArgs"/> class.
    /// </summary>
    public ComponentActionAddedEventArgs()
    {
    }

    /// <summary>
    ///     Initializes a new instance of the <see cref="ComponentActionAddedEventArgs"/> class.
    /// </summary>
    /// <param name="componentId">The id of the component the action is added to.</param>
    /// <param name="componentActionId">The id of the added action.</param>
    public ComponentActionAddedEventArgs(
        string componentId,
        string componentActionId):base(componentId, componentActionId)
    {
    }
}
