namespace WindowsClientApi.Video.Cameras
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Common;
    using Common.UserHandling.PrincipalIdentity;
    using DeviceHandling.Devices;
    using DeviceHandling.Devices.Obsolete;
    using Streaming.MediaStreaming;
    using Video.DigitalPtz;
    using Video.Ptz;
    using Video.Recording;
    using WindowsClientApi.VideoSourceHandling.Cameras;
    using WindowsClientApi.VideoSourceHandling.DigitalPtz;

    /// <summary>
    /// The metadata of a video source.
    /// </summary>
    [DataContract]
    public class CameraDto : DBDto
    {
        /// <summary>
        /// Unlike CameraConfigDto, no server id is passed; only id and version reach DBDto. Every
        /// argument is stored as given, so null lists, capabilities or privileges stay null.
        /// </summary>
        public CameraDto(
            int? id,
            int? version,
            string name,
            string description,
            DeviceDto device,
            VideoViewDto videoView,
            int? speakerDeviceId,
            SpeakerSupportDto speakerSupport,
            bool isEnabled,
            CameraCapabilitiesDto capabilities,
            TotalUserCameraPrivilegesDto userPrivileges,
            IList<PtzPresetRecordDto> ptzPresets,
            IList<DigitalPtzPresetDto> digitalPtzPresets,
            RecordingStatesDto recordingStates,
            int index,
            LiveViewSettingsDto liveViewSettings,
            CameraMediaProfilesDto cameraMediaProfilesDtos)
            : base(id, version)
        {
            // Assignment order has no effect. Each argument maps to exactly one property and none
            // is derived from another.
            Capabilities = capabilities;
            // UserPrivileges reflects the principal this object was built for, so a CameraDto
            // built for one user does not describe another user's privileges.
            UserPrivileges = userPrivileges;
            Device = device;
            Name = name;
            VideoView = videoView;
            SpeakerDeviceId = speakerDeviceId;
            IsEnabled = isEnabled;
            // Both preset lists are kept by reference, so later changes to the caller's lists show
            // through this object.
            PtzPresets = ptzPresets;
            DigitalPtzPresets = digitalPtzPresets;
            SpeakerSupport = speakerSupport;
            RecordingStates = recordingStates;
            Index = index;
            Description = description;
            LiveViewSettings = liveViewSettings;
            CameraMediaProfilesDtos = cameraMediaProfilesDtos;
        }

        /// <summary>
        /// Gets or sets the camera name.
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the video view.
        /// </summary>
        [DataMember]
        public VideoViewDto VideoView { get; set; }

        /// <summary>
        /// Gets or sets the audio id.
        /// </summary>
        [DataMember]
        public int? SpeakerDeviceId { get; set; }

        /// <summary>
        /// Gets or sets index in relation to sorted list of all cameras.
        /// Used for video source serialization only.
        /// </summary>
        [DataMember]
        public int Index { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the video source is enabled.
        /// </summary>
        [DataMember]
        public bool IsEnabled { get; set; }

        /// <summary>
        /// Gets or sets what this device is capable of.
        /// </summary>
        [DataMember]
        public CameraCapabilitiesDto Capabilities { get; set; }

        /// <summary>
        /// Gets or sets the user privileges of this video source, dependent on current principal identity.
        /// </summary>
        [DataMember]
        public TotalUserCameraPrivilegesDto UserPrivileges { get; set; }

        /// <summary>
        /// Gets or sets the device this video source belongs to.
        /// </summary>
        [DataMember]
        public DeviceDto Device { get; set; }

        /// <summary>
        /// Gets or sets the current recording states.
        /// </summary>
        [DataMember]
        public RecordingStatesDto RecordingStates { get; set; }

        /// <summary>
        /// Gets or sets the ptz presets for this video source.
        /// </summary>
        [DataMember]
        public IList<PtzPresetRecordDto> PtzPresets { get; set; }

        /// <summary>
        /// Gets or sets the digital ptz presets for this video source.
        /// </summary>
        [DataMember]
        public IList<DigitalPtzPresetDto> DigitalPtzPresets { get; set; }

        /// <summary>
        /// Gets or sets the speaker support modes for this video source.
        /// </summary>
        [DataMember]
        public SpeakerSupportDto SpeakerSupport { get; set; }

        /// <summary>
        /// Gets or sets the description of this video source.
        /// </summary>
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the live view settings
        /// </summary>
        [DataMember]
        public LiveViewSettingsDto LiveViewSettings { get; set; }

        /// <summary>
        /// Serialized like the other members. It is null when the constructor received null.
        /// </summary>
        [DataMember]
        public CameraMediaProfilesDto CameraMediaProfilesDtos { get; set; }
    }
}
