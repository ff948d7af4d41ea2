using Telvonex.Core;

namespace WindowsClientApi.Common.Remoting;

/// <summary>
/// Events arrive through the events sink; the returned Task carries no value.
/// </summary>
[Facade]
public interface IEventSubscriptionFacade
{
    /// <summary>
    /// Starts getting events.
    /// </summary>
    /// <param name="uri">The remote URI.</param>
    /// <param name="events">The results to provide with events.</param>
    /// <param name="ct">The cancellation token.</param>
    Task GetEventsAsync(Uri uri, IResults<ServerEventArgs> events, CancellationToken ct);
}
