/*
 * Holds the values a PTZ configuration may take: for each move kind, the supported two-dimensional
 * pan/tilt and one-dimensional zoom spaces, the speed spaces, and the PTZ timeout minimum and
 * maximum as strings. Unlike PtzConfigurationDto, its properties are public and settable.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.VideoSourceHandling.Onvif
{
    public class PtzConfigurationOptionsDto
    {
        /// <summary>
        /// Leaves every array and both timeouts null, so readers of such an instance must expect
        /// null.
        /// </summary>
        public PtzConfigurationOptionsDto()
        {
        }

        /// <summary>
        /// Parameter order differs from NodeDto: absolute pan/tilt and zoom come first, then the
        /// relative pair, the continuous pair, the two speed spaces and the timeouts. Positional
        /// callers must follow this order. The casing pTZTimeoutMin still binds to PTZTimeoutMin,
        /// because constructor parameters match properties case-insensitively.
        /// </summary>
        [JsonConstructor]
        public PtzConfigurationOptionsDto(Space2DDescriptionDto[] absolutePanTiltPositionSpace, Space1DDescriptionDto[] absoluteZoomPositionSpace, Space2DDescriptionDto[] relativePanTiltTranslationSpace, Space1DDescriptionDto[] relativeZoomTranslationSpace, Space2DDescriptionDto[] continuousPanTiltVelocitySpace, Space1DDescriptionDto[] continuousZoomVelocitySpace, Space1DDescriptionDto[] panTiltSpeedSpace, Space1DDescriptionDto[] zoomSpeedSpace, string? pTZTimeoutMin, string? pTZTimeoutMax)
        {
            AbsolutePanTiltPositionSpace = absolutePanTiltPositionSpace;
            AbsoluteZoomPositionSpace = absoluteZoomPositionSpace;
            RelativePanTiltTranslationSpace = relativePanTiltTranslationSpace;
            RelativeZoomTranslationSpace = relativeZoomTranslationSpace;
            ContinuousPanTiltVelocitySpace = continuousPanTiltVelocitySpace;
            ContinuousZoomVelocitySpace = continuousZoomVelocitySpace;
            // Speed spaces are one-dimensional for pan/tilt and for zoom alike.
            PanTiltSpeedSpace = panTiltSpeedSpace;
            ZoomSpeedSpace = zoomSpeedSpace;
            PTZTimeoutMin = pTZTimeoutMin;
            PTZTimeoutMax = pTZTimeoutMax;
        }

        [JsonInclude]
        public Space2DDescriptionDto[] AbsolutePanTiltPositionSpace { get; set; }

        [JsonInclude]
        public Space1DDescriptionDto[] AbsoluteZoomPositionSpace { get; set; }

        [JsonInclude]
        public Space2DDescriptionDto[] RelativePanTiltTranslationSpace { get; set; }

        [JsonInclude]
        public Space1DDescriptionDto[] RelativeZoomTranslationSpace { get; set; }

        [JsonInclude]
        public Space2DDescriptionDto[] ContinuousPanTiltVelocitySpace { get; set; }

        [JsonInclude]
        public Space1DDescriptionDto[] ContinuousZoomVelocitySpace { get; set; }

        [JsonInclude]
        public Space1DDescriptionDto[] PanTiltSpeedSpace { get; set; }

        [JsonInclude]
        public Space1DDescriptionDto[] ZoomSpeedSpace { get; set; }

        [JsonInclude]
        public string? PTZTimeoutMin { get; set; }

        [JsonInclude]
        public string? PTZTimeoutMax { get; set; }
    }
}
