using System;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.DeviceHandling.AssignIp;
using WindowsClientApi.DeviceHandling.Devices;

namespace WindowsClientApi.VideoSourceHandling.Cameras
{
    /// <summary>
    /// Represents a camera configuration.
    /// </summary>
    [Dto]
    public class CameraConfigDto : Common.DBDto
    {
        #region init
        /// <summary>
        /// internal constructor, instances only accessed locally
        /// </summary>
        public CameraConfigDto(
            DeviceConnection deviceConnection,
            DeviceCredentialsDto deviceCredentialsDto,
            bool isCredentialsChanged,
            Guid serverId,
            int? id,
            int? version,
            int deviceId,
            string name,
            string description,
            string model,
            bool invalidCredentials,
            bool obsoleteFirmwareVersion,
            VideoViewDto videoView,
            int videoSourceCount,
            string macAddress,
            bool isEnabled,
            NetworkSettingsDto networkSettings,
            ApiModeDto apiMode) : base(serverId, id, version)
        {
            // serverId, id and version go to the DBDto base. Everything else is stored here
            // without validation, so null strings and a zero DeviceId are accepted.
            DeviceConnection = deviceConnection;
            DeviceCredentialsDto = deviceCredentialsDto;
            // This flag is taken as passed. It is not derived by comparing DeviceCredentialsDto
            // with any earlier value, so the caller must keep the two in step.
            IsCredentialsChanged = isCredentialsChanged;
            DeviceId = deviceId;
            Name = name;
            Description = description;
            Model = model;
            InvalidCredentials = invalidCredentials;
            ObsoleteFirmwareVersion = obsoleteFirmwareVersion;
            // In the parameterless constructor, VideoView and NetworkSettings are left at the
            // default value of their types.
            VideoView = videoView;
            // This count is not range-checked. The parameterless constructor starts it at 1, not
            // 0.
            VideoSourceCount = videoSourceCount;
            MacAddress = macAddress;
            // The parameterless constructor starts this at true, so a deserialized object lacking
            // this field reads as enabled.
            IsEnabled = isEnabled;
            NetworkSettings = networkSettings;
            // The parameter is named apiMode, but the property is ApiModeDto. The parameterless
            // default is ApiModeDto.Unknown.
            ApiModeDto = apiMode;
        }

        /// <summary>
        /// internal constructor, instances only accessed locally
        /// </summary>
        public CameraConfigDto() : this(
            new DeviceConnection(),
            new DeviceCredentialsDto(string.Empty, string.Empty),
            false,
            Guid.Empty,
            null,
            null,
            0,
            string.Empty,
            string.Empty,
            string.Empty,
            false,
            false,
            default,
            1,
            string.Empty,
            true,
            default,
            ApiModeDto.Unknown)
        { }

        #endregion

        #region with methods

        /// <summary>
        /// Device's connection data.
        /// </summary>
        [JsonInclude]
        public DeviceConnection DeviceConnection { get; set; }

        /// <summary>
        /// Device's credentials.
        /// </summary>
        [JsonInclude]
        public DeviceCredentialsDto DeviceCredentialsDto { get; set; }

        /// <summary>
        /// True if credentials are changed.
        /// </summary>
        [JsonInclude]
        public bool IsCredentialsChanged { get; set; }

        /// <summary>
        /// The device ID of the camera configuration.
        /// </summary>
        [JsonInclude]
        public int DeviceId { get; set; }

        /// <summary>
        /// The device name of the camera configuration.
        /// </summary>
        [JsonInclude]
        public string Name { get; set; }

        /// <summary>
        /// The device description of the camera configuration.
        /// </summary>
        [JsonInclude]
        public string Description { get; set; }

        /// <summary>
        /// The model of the camera configuration.
        /// </summary>
        [JsonInclude]
        public string Model { get; set; }

        /// <summary>
        /// True if the credentials are invalid.
        /// </summary>
        [JsonInclude]
        public bool InvalidCredentials { get; set; }

        /// <summary>
        /// True if device has current firmware version.
        /// </summary>
        [JsonInclude]
        public bool ObsoleteFirmwareVersion { get; set; }

        /// <summary>
        /// The VMS selected left panel view.
        /// </summary>
        [JsonInclude]
        public VideoViewDto VideoView { get; set; }

        /// <summary>
        /// Devices video source count.
        /// </summary>
        [JsonInclude]
        public int VideoSourceCount { get; set; }

        /// <summary>
        /// Mac address of the device.
        /// </summary>
        [JsonInclude]
        public string MacAddress { get; set; }

        /// <summary>
        /// Determines if the device that the camera is part of is enabled.
        /// </summary>
        [JsonInclude]
        public bool IsEnabled { get; set; }

        /// <summary>
        /// Network settings of the device.
        /// </summary>
        [JsonInclude]
        public NetworkSettingsDto NetworkSettings { get; set; }

        /// <summary>
        /// PSIM integration mode.
        /// </summary>
        [JsonInclude]
        public ApiModeDto ApiModeDto { get; set; }

        #endregion
    }
}
