using System.Collections.Generic;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.Cameras
{
    /// <summary>
    /// Represents a camera's capabilities.
    /// </summary>
    [Dto]
    public class CameraCapabilitiesDto : Common.Dto
    {
        #region init        
        /// <summary>
        /// internal constructor, instances only accessed locally
        /// </summary>
        public CameraCapabilitiesDto(
            bool hasAudio, 
            bool hasPtz, 
            bool hasAreaZoom, 
            bool hasPtzMoveToCenter, 
            bool hasTraverse, 
            bool hasFocus, 
            bool hasMotionDetection,
            bool supportsImageConfiguration,
            bool supportsSnapshot,
            IReadOnlyList<VideoTransformDto> videoTransforms,
            bool isPtzAutotrackingSupported,
            bool overrideColor,
            IReadOnlyList<RemovableOverlayEnabledDto> removableOverlayEnabledDtos,
            bool supportsRemovableOverlay
            )
        {
            // The lists are stored as given, not copied, and no argument is checked. Only the
            // parameterless constructor guarantees non-null lists, since it passes empty ones;
            // callers of this constructor can still pass null.
            HasAudio = hasAudio;
            HasPtz = hasPtz;
            HasAreaZoom = hasAreaZoom;
            HasPtzMoveToCenter = hasPtzMoveToCenter;
            HasTraverse = hasTraverse;
            HasFocus = hasFocus;
            HasMotionDetection = hasMotionDetection;
            SupportsImageConfiguration = supportsImageConfiguration;
            SupportsSnapshot = supportsSnapshot;
            // The caller keeps a reference to this list, so changes it makes to the underlying
            // collection show through here.
            VideoTransforms = videoTransforms;
            IsPtzAutotrackingSupported = isPtzAutotrackingSupported;
            OverrideColor = overrideColor;
            // This is a list of per-item overlay settings rather than a flag.
            // SupportsRemovableOverlay is set independently, and nothing here keeps the two
            // consistent.
            RemovableOverlayEnabledDtos = removableOverlayEnabledDtos;
            SupportsRemovableOverlay = supportsRemovableOverlay;
        }
        
        /// <summary>
        /// DTO constructor, access must be restricted to support at least serialization/deserialization, equality comparison.
        /// </summary>
        public CameraCapabilitiesDto() : this(
            false,
            false,
            false,
            false,
            false,
            false,
            false,
            false,
            false,
            new List<VideoTransformDto>(),
            false,
            false,
            new List<RemovableOverlayEnabledDto>(),
            false
        )
        {
        }

        #endregion
        
        #region with methods        
        /// <summary>
        /// True if the camera has audio support.
        /// </summary>
        [JsonInclude]
        public bool HasAudio { get; set; }
        
        /// <summary>
        /// True if the camera has motion detection support.
        /// </summary>
        [JsonInclude]
        public bool HasMotionDetection { get; set; }
        
        /// <summary>
        /// True if the camera has image configuration support.
        /// </summary>
        [JsonInclude]
        public bool SupportsImageConfiguration { get; set; }
        
        /// <summary>
        /// True if the camera has PTZ support.
        /// </summary>
        [JsonInclude]
        public bool HasPtz { get; set; }

        /// <summary>
        /// True if the camera has area zoom support.
        /// </summary>
        [JsonInclude]
        public bool HasAreaZoom { get; set; }

        /// <summary>
        /// True if the camera has PTZ move to center support.
        /// </summary>
        [JsonInclude]
        public bool HasPtzMoveToCenter { get; set; }

        /// <summary>
        /// True if the camera has presets with traverse mode support.
        /// </summary>
        [JsonInclude]
        public bool HasTraverse { get; set; }

        /// <summary>
        /// True if the camera supports focus command.
        /// </summary>
        [JsonInclude]
        public bool HasFocus { get; set; }

        /// <summary>
        /// True if the camera has snapshot support.
        /// </summary>
        [JsonInclude]
        public bool SupportsSnapshot { get; set; }

        /// <summary>
        /// Supported video transforms.
        /// </summary>
        [JsonInclude]
        public IReadOnlyList<VideoTransformDto> VideoTransforms { get; set; }

        /// <summary>
        /// True if the camera has Ptz point and click support.
        /// </summary>
        [JsonInclude]
        public bool IsPtzAutotrackingSupported { get; set; }

        /// <summary>
        /// True if the camera supports overriding color mapping.
        /// </summary>
        [JsonInclude]
        public bool OverrideColor { get; set; }

        /// <summary>
        /// True or false depending on the camera and device manager.
        /// </summary>
        [JsonInclude]
        public IReadOnlyList<RemovableOverlayEnabledDto> RemovableOverlayEnabledDtos { get; set; }

        /// <summary>
        /// True if removable overlay is supported by both device and device driver.
        /// </summary>
        [JsonInclude]
        public bool SupportsRemovableOverlay { get; set; }

        #endregion
    }
}
