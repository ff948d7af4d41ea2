/*
 * Enumerates access control actions. Undefined is 0, so a default value reads as Undefined.
 */
namespace WindowsClientApi.Services.RuleHandling.Actions
{
    public enum AccessControlActionType
    {
        Undefined,
        Unlock,
        Lock,
        GrantAccess
    }
}
