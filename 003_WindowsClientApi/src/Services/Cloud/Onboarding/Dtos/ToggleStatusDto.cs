/*
 * Enumerates toggle states: off, on, an in-between transition, and separate failures for enabling
 * and for disabling.
 */
namespace WindowsClientApi.Services.Cloud.Onboarding.Dtos
{
    public enum ToggleStatusDto
    {
        Off,
        On,
        Transition,
        EnableFailed,
        DisableFailed
    }
}
