/*
 * Immutable PTZ configuration. Its get-only properties are set only by the two constructors, and
 * System.Text.Json fills them through the one marked JsonConstructor. It refers to its node by
 * NodeIdDto and carries pan/tilt and zoom limits, a default space name for each move kind,
 * optional default speeds, a timeout string, and three ramp values, each with a Specified flag.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.VideoSourceHandling.Onvif
{
    public class PtzConfigurationDto
    {
        /// <summary>
        /// Sets only the id, node and limits. Every other property keeps its default: name, space
        /// strings, speed vectors and timeout are null, UseCount and the ramps are 0, and the
        /// Specified flags are false.
        /// </summary>
        public PtzConfigurationDto(PtzConfigurationIdDto id, 
                                   NodeIdDto nodeId, 
                                   Space2DDescriptionDto panTiltLimits, 
                                   Space1DDescriptionDto zoomLimits)
        {
            NodeId = nodeId;
            PanTiltLimits = panTiltLimits;
            ZoomLimits = zoomLimits;
            Id = id;
        }

        /// <summary>
        /// Deserialization needs each parameter to match a property by name.
        /// DefaultAbsolutePantTiltPositionSpace must therefore keep the same spelling in both
        /// places, or the binding fails with InvalidOperationException. The first ten parameters
        /// are required, while those from defaultPanTiltSpeedSpace on are optional, so JSON without
        /// them yields null, 0 or false.
        /// </summary>
        [JsonConstructor]
        public PtzConfigurationDto(PtzConfigurationIdDto id,
                                   NodeIdDto nodeId,
                                   Space2DDescriptionDto panTiltLimits,
                                   Space1DDescriptionDto zoomLimits,
                                   string? defaultAbsolutePantTiltPositionSpace,
                                   string? defaultAbsoluteZoomPositionSpace,
                                   string? defaultRelativePanTiltTranslationSpace,
                                   string? defaultRelativeZoomTranslationSpace,
                                   string? defaultContinuousPanTiltVelocitySpace,
                                   string? defaultContinuousZoomVelocitySpace,
                                   string? defaultPanTiltSpeedSpace = null,
                                   Vector2DDto? panTiltSpeed = null,
                                   string? defaultZoomSpeedSpace = null,
                                   Vector1DDto? zoomSpeed = null,
                                   string? name=null,
                                   int useCount = 0,
                                   string? defaultPTZTimeout = null,
                                   int moveRamp=0,
                                   bool moveRampSpecified = false,
                                   int presetRamp=0,
                                   bool presetRampSpecified = false,
                                   int presetTourRamp=0,
                                   bool presetTourRampSpecified=false)
        {
            Id = id;
            NodeId = nodeId;
            PanTiltLimits = panTiltLimits;
            ZoomLimits = zoomLimits;
            Name = name;
            UseCount = useCount;
            DefaultAbsolutePantTiltPositionSpace = defaultAbsolutePantTiltPositionSpace;
            DefaultAbsoluteZoomPositionSpace = defaultAbsoluteZoomPositionSpace;
            DefaultRelativePanTiltTranslationSpace = defaultRelativePanTiltTranslationSpace;
            DefaultRelativeZoomTranslationSpace = defaultRelativeZoomTranslationSpace;
            DefaultContinuousPanTiltVelocitySpace = defaultContinuousPanTiltVelocitySpace;
            DefaultContinuousZoomVelocitySpace = defaultContinuousZoomVelocitySpace;
            DefaultPanTiltSpeedSpace = defaultPanTiltSpeedSpace;
            PanTiltSpeed = panTiltSpeed;
            DefaultZoomSpeedSpace = defaultZoomSpeedSpace;
            ZoomSpeed = zoomSpeed;
            // Kept as a string and not parsed into a TimeSpan here.
            DefaultPTZTimeout = defaultPTZTimeout;
            // Each ramp travels with its own Specified flag, so a ramp of 0 with the flag false
            // differs from an explicit 0 with the flag true.
            MoveRamp = moveRamp;
            MoveRampSpecified = moveRampSpecified;
            PresetRamp = presetRamp;
            PresetRampSpecified = presetRampSpecified;
            PresetTourRamp = presetTourRamp;
            PresetTourRampSpecified = presetTourRampSpecified;
        }

        [JsonInclude]
        public PtzConfigurationIdDto Id { get; }

        [JsonInclude]
        public string? Name { get; }

        [JsonInclude]
        public int UseCount { get; }

        [JsonInclude]
        public NodeIdDto NodeId { get; }

        [JsonInclude]
        public Space2DDescriptionDto PanTiltLimits { get; }

        [JsonInclude]
        public Space1DDescriptionDto ZoomLimits { get; }

        [JsonInclude]
        public string? DefaultAbsolutePantTiltPositionSpace { get; }

        [JsonInclude]
        public string? DefaultAbsoluteZoomPositionSpace { get; }

        [JsonInclude]
        public string? DefaultRelativePanTiltTranslationSpace { get; }

        [JsonInclude]
        public string? DefaultRelativeZoomTranslationSpace { get; }

        [JsonInclude]
        public string? DefaultContinuousPanTiltVelocitySpace { get; }
        
        [JsonInclude]
        public string? DefaultContinuousZoomVelocitySpace { get; }

        [JsonInclude]
        public string? DefaultPanTiltSpeedSpace { get; }

        [JsonInclude]
        public Vector2DDto? PanTiltSpeed { get; }

        [JsonInclude]
        public string? DefaultZoomSpeedSpace { get; }

        [JsonInclude]
        public Vector1DDto? ZoomSpeed { get; }

        [JsonInclude]
        public string? DefaultPTZTimeout { get; }

        [JsonInclude]
        public int MoveRamp { get; }

        [JsonInclude]
        public bool MoveRampSpecified { get; }

        [JsonInclude]
        public int PresetRamp { get; }

        [JsonInclude]
        public bool PresetRampSpecified { get; }

        [JsonInclude]
        public int PresetTourRamp { get; }

        [JsonInclude]
        public bool PresetTourRampSpecified { get; }
    }
}
