/*
 * Enumerates rule states. Enabled is 0, so a default value reads as enabled.
 */
namespace WindowsClientApi.Services.RuleHandling.Actions
{
    public enum RuleState
    {
        Enabled,
        Disabled
    }
}
