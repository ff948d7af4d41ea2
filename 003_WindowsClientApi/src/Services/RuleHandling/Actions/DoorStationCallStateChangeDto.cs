/*
 * Enumerates door station call state changes, from initiation to termination, with Undefined as 0.
 */
namespace WindowsClientApi.Services.RuleHandling.Actions
{
    public enum DoorStationCallStateChangeDto
    {
        Undefined,
        Initiated,
        NoAnswer,
        AcceptedByRemote,
        AcceptedByDevice,
        Terminated
    }
}
