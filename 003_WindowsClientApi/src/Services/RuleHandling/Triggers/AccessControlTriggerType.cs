/*
 * Enumerates access control triggers with explicit values, Undefined 0 through AccessDenied 4, so
 * reordering the members keeps each number.
 */
namespace WindowsClientApi.Services.RuleHandling.Triggers
{
    public enum AccessControlTriggerType
    {
        Undefined = 0,
        DoorAccessed = 1,
        DoorForcedOpen = 2,
        DoorOpenTooLong = 3,
        AccessDenied = 4,
    }
}
