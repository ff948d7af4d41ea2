namespace WindowsClientApi.Services.Components;

/// <summary>
/// Data that are passed to the ComponentRemoved event callback.
/// </summary>
[Dto]
public class ComponentRemovedEventArgs : ServerEventArgs
{
    /// <summary>
    /// Initializes a new instance of the <see cref="ComponentRemovedEventArgs"/> class.
    /// </summary>
    /// <param name="componentId">Unique identifier of the component that has been removed.</param>
    /// <exception cref="ArgumentNullException">Thrown when at least one of the input arguments is null.</exception>
    public ComponentRemovedEventArgs(string componentId)
    {
        // Null is rejected but an empty id is allowed; the parameterless constructor relies on
        // this by passing string.Empty, so ComponentId is never null after either constructor.
        ArgumentNullException.ThrowIfNull(componentId);
        ComponentId = componentId;
    }

    /// <summary>
    /// Initializes a new instance of the ComponentRemovedEventArgs class.
    /// </summary>
    public ComponentRemovedEventArgs()
        : this(string.Empty)
    {
    }

    /// <summary>
    /// Gets unique identifier of the removed component.
    /// </summary>
    [JsonInclude]
    public string ComponentId { get; set; }
}
