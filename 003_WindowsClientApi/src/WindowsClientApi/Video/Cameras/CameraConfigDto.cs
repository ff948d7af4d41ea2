namespace WindowsClientApi.Video.Cameras
{
    using System;
    using System.Runtime.Serialization;
    using Common;
    using DeviceHandling.AssignIp;
    using DeviceHandling.Devices;
    using WindowsClientApi.VideoSourceHandling.Cameras;

    /// <summary>
    /// Used when creating and editing a camera.
    /// </summary>
    [DataContract]
    public class CameraConfigDto : DBDto
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CameraConfigDto"/> class.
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
            ApiModeDto apiMode)
            : base(serverId, id, version)
        {
            // serverId, id and version go to DBDto, and the remaining arguments are stored here
            // unchanged. Every property has a public setter, so callers can edit this object in
            // place while creating or editing a camera.
            DeviceConnection = deviceConnection;
            // Set these two together. New credentials passed with isCredentialsChanged false leave
            // the flag saying nothing changed.
            DeviceCredentialsDto = deviceCredentialsDto;
            IsCredentialsChanged = isCredentialsChanged;
            DeviceId = deviceId;
            Name = name;
            Description = description;
            Model = model;
            InvalidCredentials = invalidCredentials;
            ObsoleteFirmwareVersion = obsoleteFirmwareVersion;
            VideoView = videoView;
            // A device with several video sources needs this set explicitly, since the
            // parameterless constructor assumes one.
            VideoSourceCount = videoSourceCount;
            MacAddress = macAddress;
            IsEnabled = isEnabled;
            NetworkSettings = networkSettings;
            ApiModeDto = apiMode;
        }

        /// <summary>
        /// Defaults for a new camera are empty credentials and strings, Guid.Empty as server, no id
        /// or version, device id 0, one video source, enabled, and API mode Unknown. VideoView and
        /// NetworkSettings start as null, so readers must handle both being missing.
        /// </summary>
        public CameraConfigDto()
            : this(
                new DeviceConnection(),
                new DeviceCredentialsDto(string.Empty, string.Empty),
                false,
                Guid.Empty,
                default,
                default,
                0,
                string.Empty,
                string.Empty,
                string.Empty,
                false,
                false,
                null,
                1,
                string.Empty,
                true,
                null,
                ApiModeDto.Unknown)
        {
        }

        /// <summary>
        /// Gets the camera settings filled into the model.
        /// </summary>
        [DataMember]
        public DeviceConnection DeviceConnection { get; set; }

        /// <summary>
        /// Gets the device credentials. This parameter cannot be inspected in
        /// the UI but is used to set the credentials when edit is called or avoid
        /// storing wrong credentials when cancel is called. Null if the credentials 
        /// has not been changed.
        /// </summary>
        [DataMember]
        public DeviceCredentialsDto DeviceCredentialsDto { get; set; }

        /// <summary>
        /// Gets a value indicating whether the device credentials has changed.
        /// If set to false the DeviceCredentialsDto value will be ignored.
        /// </summary>
        [DataMember]
        public bool IsCredentialsChanged { get; set; }

        /// <summary>
        /// Gets or sets the device id. 
        /// </summary>
        [DataMember]
        public int DeviceId { get; set; }

        /// <summary>
        /// Gets or sets the name of the camera.
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the description of the camera.
        /// </summary>
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the model name (read only).
        /// </summary>
        [DataMember]
        public string Model { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether given credentials are invalid.
        /// </summary>
        [DataMember]
        public bool InvalidCredentials { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the firmware version is not a valid firmware version.
        /// </summary>
        [DataMember]
        public bool ObsoleteFirmwareVersion { get; set; }

        /// <summary>
        /// Gets or sets the video view.
        /// </summary>
        [DataMember]
        public VideoViewDto VideoView { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the number of video sources on the device. 
        /// </summary>
        [DataMember]
        public int VideoSourceCount { get; set; }

        /// <summary>
        /// Gets or sets the MAC address of the parent device.
        /// </summary>
        [DataMember]
        public string MacAddress { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the camera is enabled.
        /// </summary>
        [DataMember]
        public bool IsEnabled { get; set; }

        /// <summary>
        /// Gets or sets the network settings dto.
        /// </summary>
        [DataMember]
        public NetworkSettingsDto NetworkSettings { get; set; }

        /// <summary>
        /// Gets or sets the Api mode (read only).
        /// </summary>
        [DataMember]
        public ApiModeDto ApiModeDto { get; set; }
    }
}
