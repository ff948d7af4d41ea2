namespace WindowsClientApi.Services.Components;

/// <summary>
///     Data that are passed to the ComponentUpdated event callback.
/// </summary>
[Dto]
public class ComponentUpdatedEventArgs : ServerEventArgs
{
}
