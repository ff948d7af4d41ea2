/*
 * Server event type that adds no properties of its own to ServerEventArgs.
 */
namespace WindowsClientApi.Common.InternetAvailability;

[Dto]
public class InternetAvailabilityUpdatedEventArgs : ServerEventArgs
{
}
