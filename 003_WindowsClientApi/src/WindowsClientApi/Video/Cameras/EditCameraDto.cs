namespace WindowsClientApi.Video.Cameras
{
    using System;
    using System.Runtime.Serialization;
    using Common;
    using DeviceHandling.Devices;
    using WindowsClientApi.VideoSourceHandling.Cameras;

    /// <summary>
    /// Edit camera data sent to server.
    /// </summary>
    [DataContract]
    public class EditCameraDto : Dto
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EditCameraDto"/> class.
        /// </summary>
        /// <param name="deviceConnection">
        /// The modified camera settings.
        /// </param>
        /// <param name="deviceCredentialsDto">
        /// The modified device credentials.
        /// </param>
        /// <param name="isCredentialsChanged">
        /// Indicates if the credentials should be changed.
        /// </param>
        /// <param name="serverId">
        /// Server id for camera.
        /// </param>
        /// <param name="entityId">
        /// Camera entity id
        /// </param>
        /// <param name="entityVersion">
        /// Camera entity version
        /// </param>
        /// <param name="deviceId">
        /// Camera device id
        /// </param>
        /// <param name="macAddress">
        /// Camera MAC address
        /// </param>
        /// <param name="videoView">
        /// Video view settings.
        /// </param>
        /// <param name="name">
        /// Camera name
        /// </param>
        /// <param name="description">
        /// Camera description
        /// </param>
        /// <param name="isEnabled">Indicates if the camera shall be enabled</param>
        public EditCameraDto(
            DeviceConnection deviceConnection,
            DeviceCredentialsDto deviceCredentialsDto,
            bool isCredentialsChanged,
            Guid serverId,
            int entityId,
            int entityVersion,
            int deviceId,
            string macAddress,
            VideoViewDto videoView,
            string name,
            string description,
            bool isEnabled)
            : base(serverId)
        {
            // All values are fixed at construction. The first three properties are get-only and
            // the rest have private setters, so any change means building a new EditCameraDto.
            DeviceConnection = deviceConnection;
            DeviceCredentialsDto = deviceCredentialsDto;
            // Credentials and flag travel together. With the flag false, the credentials object
            // passed here, even null, is carried along but not applied.
            IsCredentialsChanged = isCredentialsChanged;
            EntityId = entityId;
            // entityVersion is a plain int, unlike the nullable version on CameraConfigDto, so an
            // edit always carries a concrete version number.
            EntityVersion = entityVersion;
            DeviceId = deviceId;
            MacAddress = macAddress;
            // VideoView carries the codec settings. A null value is stored as given.
            VideoView = videoView;
            Name = name;
            Description = description;
            IsEnabled = isEnabled;
        }

        /// <summary>
        /// Gets the current camera settings.
        /// </summary>
        [DataMember]
        public DeviceConnection DeviceConnection { get; }

        /// <summary>
        /// Gets the device credentials. This parameter cannot be inspected in
        /// the UI but is used to set the credentials when edit is called or avoid
        /// storing wrong credentials when cancel is called. Null if the credentials 
        /// has not been changed.
        /// </summary>
        [DataMember]
        public DeviceCredentialsDto DeviceCredentialsDto { get; }

        /// <summary>
        /// Gets a value indicating whether the device credentials has changed.
        /// If set to false the DeviceCredentialsDto value will be ignored.
        /// </summary>
        [DataMember]
        public bool IsCredentialsChanged { get; }

        /// <summary>
        /// Gets entity Id
        /// </summary>
        [DataMember]
        public int EntityId { get; private set; }

        /// <summary>
        /// Gets entity version
        /// </summary>
        [DataMember]
        public int EntityVersion { get; private set; }

        /// <summary>
        /// Gets device id
        /// </summary>
        [DataMember]
        public int DeviceId { get; private set; }

        /// <summary>
        /// Gets mac address of parent device.
        /// </summary>
        [DataMember]
        public string MacAddress { get; private set; }
        
        /// <summary>
        /// Gets video view. For codec-settings.
        /// </summary>
        [DataMember]
        public VideoViewDto VideoView { get; private set; }

        /// <summary>
        /// Gets camera name
        /// </summary>
        [DataMember]
        public string Name { get; private set; }

        /// <summary>
        /// Gets camera description
        /// </summary>
        [DataMember]
        public string Description { get; private set; }

        /// <summary>
        /// Gets a value indicating whether the camera is enabled.
        /// </summary>
        [DataMember]
        public bool IsEnabled { get; private set; }
    }
}
