using System;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.DateAndTime.Ntp;

/// <summary>
/// Dto containing NTP settings for a device.
/// </summary>
[Dto]
public class DeviceNtpSettingsDto : Dto
{
    /// <summary>
    /// Unlike the serverId constructor, this one leaves the base Dto state to the base
    /// parameterless constructor, and it is the only constructor that takes deviceTimeDifference
    /// and lets isSupported be set to false.
    /// </summary>
    public DeviceNtpSettingsDto(IdDto deviceId,
        bool? isTimeSyncWarningsEnabled,
        bool isEnabled,
        bool? isSynced,
        TimeSpan? timeToNextSync,
        NtpSourceDto ntpSource,
        bool? supportsMultipleServers,
        TimeSpan? deviceTimeDifference,
        bool? serverAsPrimaryNtp,
        bool? serverAsSecondaryNtp,
        bool? optOutAutomaticTimeZone,
        bool isSupported = true)
    {
        DeviceId = deviceId;
        IsTimeSyncWarningsEnabled = isTimeSyncWarningsEnabled;
        IsEnabled = isEnabled;
        NtpSource = ntpSource;
        IsSynced = isSynced;
        TimeToNextSync = timeToNextSync;
        SupportsMultipleServers = supportsMultipleServers;
        DeviceTimeDifference = deviceTimeDifference;
        ServerAsPrimaryNtp = serverAsPrimaryNtp;
        ServerAsSecondaryNtp = serverAsSecondaryNtp;
        OptOutAutomaticTimeZone = optOutAutomaticTimeZone;
        IsSupported = isSupported;
    }

    /// <summary>
    /// Properties keep their type defaults here, so IsEnabled and IsSupported start as false and
    /// every nullable member starts as null until a payload or caller sets them.
    /// </summary>
    public DeviceNtpSettingsDto()
    {
    }

    /// <summary>
    /// No deviceTimeDifference parameter exists here, so DeviceTimeDifference always stays null for
    /// instances built this way.
    /// </summary>
    public DeviceNtpSettingsDto(Guid serverId,
        IdDto deviceId,
        bool? isTimeSyncWarningsEnabled,
        bool isEnabled,
        bool? isSynced, TimeSpan? timeToNextSync,
        NtpSourceDto ntpSource,
        bool? supportsMultipleServers,
        bool? serverAsPrimaryNtp,
        bool? serverAsSecondaryNtp,
        bool? optOutAutomaticTimeZone)
        : base(serverId)
    {
        DeviceId = deviceId;
        IsTimeSyncWarningsEnabled = isTimeSyncWarningsEnabled;
        IsEnabled = isEnabled;
        NtpSource = ntpSource;
        IsSynced = isSynced;
        TimeToNextSync = timeToNextSync;
        SupportsMultipleServers = supportsMultipleServers;
        ServerAsPrimaryNtp = serverAsPrimaryNtp;
        ServerAsSecondaryNtp = serverAsSecondaryNtp;
        OptOutAutomaticTimeZone = optOutAutomaticTimeZone;
        // This constructor offers no way to mark a product as unsupported.
        IsSupported = true;
    }

    /// <summary>
    ///     The device id for which the settings are queried.
    /// </summary>
    [JsonInclude]
    public IdDto DeviceId { get; set; }

    /// <summary>
    ///     If TimeSyncWarningsEnabled is true, NTP acts as time synchronization warning provider.
    /// </summary>
    [JsonInclude]
    public bool? IsTimeSyncWarningsEnabled { get; set; }

    /// <summary>
    ///     Whether NTP is currently enabled.
    /// </summary>
    [JsonInclude]
    public bool IsEnabled { get; set; }

    /// <summary>
    ///     True if the device reported being synchronized with the configured NTP server.
    ///     Null if the product does not support NTP synchronization detection.
    /// </summary>
    [JsonInclude]
    public bool? IsSynced { get; set; }

    /// <summary>
    ///     Time remaining until the next NTP sync if the device supports this.
    ///     Null if not supported.
    /// </summary>
    [JsonInclude]
    public TimeSpan? TimeToNextSync { get; set; }

    /// <summary>
    ///     NTP source.
    /// </summary>
    [JsonInclude]
    public NtpSourceDto NtpSource { get; set; }

    /// <summary>
    ///     If manual NTP server is supported, true if the product supports multiple NTP servers, otherwise false.
    ///     Null if the product does not support multiple NTP servers.
    /// </summary>
    [JsonInclude]
    public bool? SupportsMultipleServers { get; set; }

    /// <summary>
    ///     Time difference between recorder and device. Positive value means device clock is ahead.
    /// </summary>
    [JsonInclude]
    public TimeSpan? DeviceTimeDifference { get; set; }

    /// <summary>
    ///     Whether the product supports the server as primary NTP configuration.
    ///     Null if unknown.
    /// </summary>
    [JsonInclude]
    public bool? ServerAsPrimaryNtp { get; set; }

    /// <summary>
    ///     Whether the product supports the server as secondary NTP configuration.
    ///     Null if unknown.
    /// </summary>
    [JsonInclude]
    public bool? ServerAsSecondaryNtp { get; set; }

    /// <summary>
    ///     Whether the product supports NTP settings or not.
    /// </summary>
    [JsonInclude]
    public bool IsSupported { get; set; }

    /// <summary>
    ///     Whether the product opt-out from automatic timezone adjustment or not.
    ///     Null if unknown.
    /// </summary>
    [JsonInclude]
    public bool? OptOutAutomaticTimeZone { get; set; }
}
