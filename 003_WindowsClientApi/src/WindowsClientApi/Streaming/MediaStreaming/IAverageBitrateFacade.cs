using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;

namespace WindowsClientApi.Streaming.MediaStreaming;

/// <summary>
/// Every call takes a list, so several cameras are handled in one round trip. The values feed
/// storage-time estimates, while the settings are read and written per stream profile.
/// </summary>
[Facade]
public interface IAverageBitrateFacade
{
    /// <summary>
    /// Get AverageBitrateValues from camera for calculation of estimated storage time.
    /// </summary>
    /// <param name="cameraIds"></param>
    /// <param name="ct"></param>
    Task<IReadOnlyList<AverageBitrateValuesDto>> GetAverageBitrateValuesAsync(IReadOnlyList<IdDto> cameraIds, CancellationToken ct);

    /// <summary>
    /// Get AverageBitrateSettings per stream profile from given cameras
    /// </summary>
    /// <param name="cameraIds"></param>
    /// <param name="ct"></param>
    Task<IReadOnlyList<AverageBitrateDto>> GetAverageBitratesAsync(IReadOnlyList<IdDto> cameraIds, CancellationToken ct);

    /// <summary>
    /// Updates AverageBitrateSettings per stream profile for given cameras
    /// </summary>
    /// <param name="averageBitrates"></param>
    /// <param name="ct"></param>
    Task UpdateAverageBitratesAsync(IReadOnlyList<AverageBitrateUpdateDto> averageBitrates, CancellationToken ct);
}
