using Telvonex.Core;
using WindowsClientApi.DeviceHandling.DateAndTime.Ntp;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.Common.ServerSettings;

/// <summary>
/// GetDeviceNtpSettingsAsync delivers its DeviceNtpSettingsDto results through remoteResult, and
/// its Task carries no value. SetDeviceNtpSettingsAsync applies a batch for several devices in one
/// call. GetServerUtcTimeAsync returns the server clock as a UTC DateTime, while
/// GetAlarmMaxDifferenceAsync returns a TimeSpan rather than a time.
/// </summary>
[Facade]
public interface ITimeConfigurationFacade
{
    /// <summary>
    /// Sets the NTP settings on the device.
    /// </summary>
    /// <param name="deviceNtpSettingsDtos">The device NTP settings dtos.</param>
    /// <param name="ct">The cancellation token.</param>
    Task SetDeviceNtpSettingsAsync(IReadOnlyList<DeviceNtpSettingsDto> deviceNtpSettingsDtos, CancellationToken ct);

    /// <summary>
    /// Gets the NTP settings for a device.
    /// </summary>
    /// <param name="deviceIdDtos"></param>
    /// <param name="remoteResult"></param>
    /// <param name="ct">The cancellation token.</param>
    Task GetDeviceNtpSettingsAsync(IReadOnlyList<IdDto> deviceIdDtos, IResults<DeviceNtpSettingsDto> remoteResult,
        CancellationToken ct);

    /// <summary>
    /// Gets the Windows time service device settings.
    /// </summary>
    /// <param name="serverId">The serverId</param>
    /// <param name="ct">The cancellation token.</param>
    Task<WindowsTimeServiceDto> GetWindowsTimeServiceSettingsAsync(ServerIdDto serverId, CancellationToken ct);
    
    /// <summary>
    /// Gets the server's time
    /// </summary>
    /// <param name="serverId">The serverId</param>
    /// <param name="ct">The cancellation token.</param>
    Task<DateTime> GetServerUtcTimeAsync(ServerIdDto serverId, CancellationToken ct);
    
    /// <summary>
    /// Gets the time settings for alarms
    /// </summary>
    /// <param name="serverId">The serverId</param>
    /// <param name="ct">The cancellation token.</param>
    Task<TimeSpan> GetAlarmMaxDifferenceAsync(ServerIdDto serverId, CancellationToken ct);
}
