/*
 * Enumerates rule action kinds. Undefined is 0, so an unset value reads as Undefined. Later values
 * follow declaration order, so inserting a kind mid-list shifts every value after it.
 */
namespace WindowsClientApi.Services.RuleHandling.Actions
{
    public enum ActionType
    {
        Undefined,
        Alarm,
        Email,
        Record,
        IO,
        LiveView,
        HttpNotification,
        AccessControl,
        DoorStation,
        MobileAppNotification,
        ComponentAction,
        SirenAndLight,
        TurnRulesOnOrOff,
        VirtualIO,
        Decoder,
        Bookmark
    }
}
