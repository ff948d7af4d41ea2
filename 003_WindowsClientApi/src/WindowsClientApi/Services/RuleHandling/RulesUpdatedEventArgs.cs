/*
 * A server event type with no members beyond ServerEventArgs.
 */
namespace WindowsClientApi.Services.RuleHandling
{
    using WindowsClientApi.Common;

    [Dto]
    public class RulesUpdatedEventArgs : ServerEventArgs
    {
    }
}
