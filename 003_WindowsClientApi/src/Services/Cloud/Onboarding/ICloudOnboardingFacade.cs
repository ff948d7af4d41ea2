/*
 * Declares asynchronous cloud onboarding calls for a server. The two toggle commands take the same
 * request type. A status query returns the current toggle status, and two calls look up URLs.
 * Every member takes a cancellation token.
 */
using WindowsClientApi.Services.Cloud.Onboarding.Dtos;

namespace WindowsClientApi.Services.Cloud.Onboarding
{
    [Facade]
    public interface ICloudOnboardingFacade
    {
        Task ToggleRemoteAccessV2Async(OnboardingToggleRequestDto request, CancellationToken ct);

        Task ToggleUplinkAsync(OnboardingToggleRequestDto request, CancellationToken ct);

        Task<OnboardingToggleStatusDto> ToggleStatusAsync(ServerIdDto serverId, CancellationToken ct);

        Task<string> GetAcsProLauncherUrlAsync(ServerIdDto serverId, CancellationToken ct);

        /// <summary>
        /// Returns a named tuple that pairs a success flag with the URL, so callers check Success
        /// before reading Url.
        /// </summary>
        Task<(bool Success, string Url)> TryGetUplinkUrlAsync(ServerIdDto serverId, CancellationToken ct);
    }
}
