namespace WindowsClientApi.Services.ComponentActions.Dtos;

/// <summary>
///     Base class which notifies that a Component Action via different operations.
/// </summary>
[Dto(DtoTypeUsage.Composition)]
public abstract class ComponentActionEventArgs : ServerEventArgs
{
    /// <summary>
    ///     Initializes a new instance of the <see cref="ComponentActionEventArgs"/> class.
    /// </summary>
    /// <param name="componentId">The id of the component the action is added to.</param>
    /// <param name="componentActionId">The id of the added action.</param>
    protected ComponentActionEventArgs(
        string componentId,
        string componentActionId)
    {
        // Shared by the added, updated and removed event args, which pass both ids through
        // unchanged; neither id is null-checked here.
        ComponentId = componentId;
        // Both ids are serialized under their property names, so renaming these properties changes
        // the payload of all three derived events.
        ComponentActionId = componentActionId;
    }

    /// <summary>
    ///     Initializes a new instance of the <see cref="ComponentActionEventArgs"/> class.
    /// </summary>
    protected ComponentActionEventArgs()
    {
    }

    /// <summary>
    ///     Gets the id of the component the action is added to.
    /// </summary>
    [JsonInclude]
    public string ComponentId { get; set; }

    /// <summary>
    ///     Gets the id of the action.
    /// </summary>
    [JsonInclude]
    public string ComponentActionId { get; set; }
}
