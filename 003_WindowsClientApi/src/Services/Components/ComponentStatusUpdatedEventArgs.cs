namespace WindowsClientApi.Services.Components;

/// <summary>
/// Data that are passed to the ComponentStatusUpdated event callback.
/// </summary>
[Dto]
public class ComponentStatusUpdatedEventArgs : ServerEventArgs
{
    /// <summary>
    /// Initializes a new instance of the ComponentStatusUpdatedEventArgs class.
    /// </summary>
    public ComponentStatusUpdatedEventArgs()
    {
    }

    /// <summary>
    /// Initializes a new instance of the ComponentStatusUpdatedEventArgs class.
    /// </summary>
    /// <param name="componentId">Unique name of the updated component.</param>
    /// <param name="status">Status that describes the state of the given component.</param>
    public ComponentStatusUpdatedEventArgs(string componentId, ComponentStatusDto status)
    {
        // Neither value is checked; unlike ComponentRemovedEventArgs, a null componentId is
        // accepted here.
        ComponentId = componentId;
        // Status is declared nullable, so consumers can see a missing status; the parameterless
        // constructor leaves it unset.
        Status = status;
    }

    /// <summary>
    /// Gets unique identifier of the updated component.
    /// </summary>
    [JsonInclude]
    public string ComponentId { get; set; }

    /// <summary>
    /// Gets status that describes the state of the given component.
    /// </summary>
    [JsonInclude]
    public ComponentStatusDto? Status { get; set; }
}
