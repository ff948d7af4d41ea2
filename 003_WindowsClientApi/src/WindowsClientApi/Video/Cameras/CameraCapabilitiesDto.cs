namespace WindowsClientApi.Video.Cameras
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Common;

    /// <summary>
    /// Sent from the server to clients to allow clients to determine what the camera is capable of.
    /// </summary>
    [DataContract]
    public class CameraCapabilitiesDto : Dto
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CameraCapabilitiesDto"/> class.
        /// </summary>
        public CameraCapabilitiesDto(
            bool hasMicrophone,
            bool hasSpeaker,
            bool hasPtz,
            bool hasAreaZoom,
            bool hasPtzMoveToCenter,
            bool hasTraverse,
            bool hasFocus,
            bool hasMotionDetection,
            bool supportsImageConfiguration,
            bool supportsSnapshot,
            IReadOnlyList<VideoTransformDto> videoTransforms,
            bool isPtzAutotrackingSupported)
        {
            // All twelve values are copied as given, and no capability implies another. For
            // example, HasAreaZoom or HasPtzMoveToCenter may be true while HasPtz is false. The
            // parameterless constructor reports no capabilities at all: every flag is false and
            // there are no video transforms.
            HasMicrophone = hasMicrophone;
            HasSpeaker = hasSpeaker;
            HasPtz = hasPtz;
            HasAreaZoom = hasAreaZoom;
            HasPtzMoveToCenter = hasPtzMoveToCenter;
            HasTraverse = hasTraverse;
            HasFocus = hasFocus;
            HasMotionDetection = hasMotionDetection;
            // SupportsImageConfiguration is the only capability with a public setter, so it can be
            // switched after construction. The others are fixed here.
            SupportsImageConfiguration = supportsImageConfiguration;
            SupportsSnapshot = supportsSnapshot;
            // The list is kept by reference, so later changes to the caller's list show through
            // this object. A null passed here stays null. The parameterless constructor supplies
            // an empty list instead, so enumerating its result needs no null check.
            VideoTransforms = videoTransforms;
            IsPtzAutotrackingSupported = isPtzAutotrackingSupported;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CameraCapabilitiesDto"/> class.
        /// </summary>
        public CameraCapabilitiesDto()
            : this(false, false, false, false, false, false, false, false, false, false, new List<VideoTransformDto>(), false)
        {
        }

        /// <summary>
        /// Gets a value indicating whether the camera has a microphone.
        /// </summary>
        [DataMember]
        public bool HasMicrophone { get; private set; }

        /// <summary>
        /// Gets a value indicating whether the camera has a speaker.
        /// </summary>
        [DataMember]
        public bool HasSpeaker { get; private set; }

        /// <summary>
        /// Gets a value indicating whether the camera supports detecting motion in the scene.
        /// </summary>
        [DataMember]
        public bool HasMotionDetection { get; private set; }

        /// <summary>
        /// Gets a value indicating whether the camera's image configuration can be controlled with the API.
        /// </summary>
        [DataMember]
        public bool SupportsImageConfiguration { get; set; }

        /// <summary>
        /// Gets a value indicating whether the camera can be controlled by PTZ commands.
        /// </summary>
        [DataMember]
        public bool HasPtz { get; private set; }

        /// <summary>
        /// Gets a value indicating whether AreaZoom is supported.
        /// </summary>
        [DataMember]
        public bool HasAreaZoom { get; private set; }

        /// <summary>
        /// Gets a value indicating whether the camera supports moving the center of the image to the click point.
        /// </summary>
        [DataMember]
        public bool HasPtzMoveToCenter { get; private set; }

        /// <summary>
        /// Gets a value indicating whether the camera can be controlled by traverse commands.
        /// </summary>
        [DataMember]
        public bool HasTraverse { get; private set; }

        /// <summary>
        /// Gets a value indicating whether the camera's focus can be controlled with the API.
        /// </summary>
        [DataMember]
        public bool HasFocus { get; private set; }

        /// <summary>
        /// Gets a value indicating whether the camera supports snapshots.
        /// </summary>
        [DataMember]
        public bool SupportsSnapshot { get; private set; }

        /// <summary>
        /// Gets a list of valid video transforms
        /// </summary>
        [DataMember]
        public IReadOnlyList<VideoTransformDto> VideoTransforms { get; private set; }

        /// <summary>
        /// Gets a value indicating whether the camera supports Ptz Autotracking
        /// </summary>
        [DataMember]
        public bool IsPtzAutotrackingSupported { get; private set; }
    }
}
