namespace WindowsClientApi.Services.Cloud.Onboarding.Events;

/// <summary>
///     Arguments for the event raised when <see cref="OnboardingService">OnboardingService</see> detects changes in
///     toggles
/// </summary>
/// <seealso cref="OnboardingService">OnboardingService</seealso>
[Dto]
public class OnboardingToggleStatusChangedEventArgs : ServerEventArgs
{
}
