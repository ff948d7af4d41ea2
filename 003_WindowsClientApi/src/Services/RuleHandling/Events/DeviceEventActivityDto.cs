/*
 * Enumerates device event activity reports. Error is 0 and therefore the default value.
 */
namespace WindowsClientApi.Services.RuleHandling.Events
{
    public enum DeviceEventActivityDto
    {
        Error,
        StateActive,
        StateInactive,
        StartedReceiving
    }
}
