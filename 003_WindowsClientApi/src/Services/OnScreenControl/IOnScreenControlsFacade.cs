/*
 * Declares on-screen control calls for one device: fetching its feature group for a locale,
 * triggering a feature, and refreshing feature states. The last two give the cancellation token a
 * default value, so callers may omit it.
 */
namespace WindowsClientApi.Services.OnScreenControl
{
    [Facade]
    public interface IOnScreenControlsFacade
    {
        Task<FeatureGroupDto> GetOnScreenControlsAsync(IdDto deviceId, string locale);

        Task<OnScreenControlResponseDto> TriggerOnScreenControlAsync(
            IdDto deviceId,
            FeatureDto triggeredFeature,
            CancellationToken ct = default
        );

        Task<FeatureGroupDto> UpdateFeatureStatesAsync(
            IdDto deviceId,
            CancellationToken ct = default
        );
    }
}
