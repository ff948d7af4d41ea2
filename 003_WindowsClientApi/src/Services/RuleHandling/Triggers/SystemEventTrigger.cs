/*
 * Enumerates system event triggers with explicit values 0 to 6, where Combined is 6.
 */
namespace WindowsClientApi.Services.RuleHandling.Triggers
{
    public enum SystemEventTrigger
    {
        Undefined = 0,
        NoContact = 1,
        DiskFull = 2,
        DiskAccessDenied = 3,
        RecordingVideoError = 4,
        RecordingAudioError = 5,
        Combined = 6,
    }
}
