namespace WindowsClientApi.Video.Cameras
{
    using System.Runtime.Serialization;
    using Common;
    using DeviceHandling.Devices;
    using WindowsClientApi.VideoSourceHandling.Cameras;

    /// <summary>
    /// Edit camera result.
    /// </summary>
    [DataContract]
    public class EditCameraResultDto : Dto
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EditCameraResultDto"/> class.
        /// </summary>
        /// <param name="deviceConnection">
        /// The current camera settings.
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
        /// <param name="name">
        /// Camera name
        /// </param>
        /// <param name="description">
        /// Camera description
        /// </param>
        /// <param name="videoView">
        /// Video view settings.
        /// </param>
        /// <param name="result">
        /// Result from server
        /// </param>
        public EditCameraResultDto(
            DeviceConnection deviceConnection,
            int entityId,
            int entityVersion,
            int deviceId,
            string name,
            string description,
            VideoViewDto videoView,
            DeviceOperationResult result)
        {
            // Mirrors the edit request without credentials, MAC address and enabled state, and
            // adds the server's DeviceOperationResult. No server id is passed to the Dto base.
            DeviceConnection = deviceConnection;
            EntityId = entityId;
            EntityVersion = entityVersion;
            DeviceId = deviceId;
            Name = name;
            Description = description;
            VideoView = videoView;
            // Order does not matter, because every property is independent. Only DeviceConnection
            // is get-only; the rest have private setters, so nothing changes after construction
            // for callers.
            Result = result;
        }

        /// <summary>
        /// Gets the current camera settings.
        /// </summary>
        [DataMember]
        public DeviceConnection DeviceConnection { get; }

        /// <summary>
        /// Gets Entity Id
        /// </summary>
        [DataMember]
        public int EntityId { get; private set; }

        /// <summary>
        /// Gets Entity version
        /// </summary>
        [DataMember]
        public int EntityVersion { get; private set; }

        /// <summary>
        /// Gets device id
        /// </summary>
        [DataMember]
        public int DeviceId { get; private set; }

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
        /// Gets video view.
        /// </summary>
        [DataMember]
        public VideoViewDto VideoView { get; private set; }
        
        /// <summary>
        /// Gets result of server operation
        /// </summary>
        [DataMember]
        public DeviceOperationResult Result { get; private set; }
    }
}
