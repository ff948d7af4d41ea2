using WindowsClientApi.Common;
using WindowsClientApi.DeviceHandling.Devices;

namespace WindowsClientApi.DeviceHandling.Certificates;

/// <summary>
/// This starts one job for all listed devices with a single shared HttpsOptions, and the Task
/// returns no result.
/// </summary>
[Facade]
public interface IHttpsWhitelistFacade
{
    /// <summary>
    /// Starts the set HTTPS configuration job.
    /// </summary>
    /// <param name="deviceIdDtos">The device id dtos.</param>
    /// <param name="httpsOptions">The hhtps options.</param>
    /// <param name="ct">The cancellation token.</param>
    Task StartSetHttpsConfigurationRootJobAsync(IReadOnlyList<IdDto> deviceIdDtos, HttpsOptions httpsOptions, CancellationToken ct);
}
