using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.DeviceHandling.DateAndTime
{
    /// <summary>
    /// Without a Namespace argument, WCF gives this contract its default namespace rather than a
    /// versioned one. StartSetDateTimeSettingsJobAsync returns a plain Task, so its completion
    /// carries no settings back. Read the result with GetDateTimeSettingsAsync, which is per
    /// device.
    /// </summary>
    [ServiceContract]
    public interface IDateTimeSettingsFacade
    {
        /// <summary>
        /// Gets the time zone of the server.
        /// </summary>
        /// <param name="serverIdDto">The server.</param>
        /// <param name="ct">The cancellation token.</param>
        Task<string> GetTimeZoneAsync(ServerIdDto serverIdDto, CancellationToken ct);

        /// <summary>
        /// Starts a job that applies the date and time settings.
        /// </summary>
        /// <param name="serverIdDto">The server.</param>
        /// <param name="settings">The settings to apply.</param>
        /// <param name="ct">The cancellation token.</param>
        Task StartSetDateTimeSettingsJobAsync(ServerIdDto serverIdDto, DateTimeSettingsDto settings, CancellationToken ct);

        /// <summary>
        /// Gets the date and time settings of a device.
        /// </summary>
        /// <param name="serverIdDto">The server.</param>
        /// <param name="deviceId">The device id.</param>
        /// <param name="ct">The cancellation token.</param>
        Task<DateTimeSettingsDto> GetDateTimeSettingsAsync(ServerIdDto serverIdDto, int deviceId, CancellationToken ct);
    }
}
