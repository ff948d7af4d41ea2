/*
 * Describes a PTZ node: its NodeIdDto and the spaces it supports, for pan/tilt and for zoom, in
 * absolute, relative and continuous form, plus speed spaces. The pan/tilt position, translation
 * and velocity spaces are two-dimensional, while the pan/tilt speed space and every zoom space are
 * one-dimensional. Setters are private, so the arrays are fixed at construction, although their
 * elements remain changeable.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.VideoSourceHandling.Onvif
{
    public class NodeDto
    {
        /// <summary>
        /// System.Text.Json binds each parameter from the property of the same name, and an array
        /// missing from the JSON arrives as null. The arrays are stored by reference, not copied,
        /// so a caller that later changes one also changes the node.
        /// </summary>
        [JsonConstructor]
        public NodeDto(NodeIdDto id, Space2DDescriptionDto[] absolutePanTiltPositionSpace,
                       Space2DDescriptionDto[] relativePanTiltTranslationSpace, 
                       Space2DDescriptionDto[] continuousPanTiltVelocitySpace,
                       Space1DDescriptionDto[] panTiltSpeedSpace,
                       Space1DDescriptionDto[] absoluteZoomPositionSpace,
                       Space1DDescriptionDto[] relativeZoomTranslationSpace,
                       Space1DDescriptionDto[] continuousZoomVelocitySpace,
                       Space1DDescriptionDto[] zoomSpeedSpace)
        {
            Id = id;
            AbsolutePanTiltPositionSpace = absolutePanTiltPositionSpace;
            RelativePanTiltTranslationSpace = relativePanTiltTranslationSpace;
            ContinuousPanTiltVelocitySpace = continuousPanTiltVelocitySpace;
            PanTiltSpeedSpace = panTiltSpeedSpace;
            AbsoluteZoomPositionSpace = absoluteZoomPositionSpace;
            RelativeZoomTranslationSpace = relativeZoomTranslationSpace;
            ContinuousZoomVelocitySpace = continuousZoomVelocitySpace;
            ZoomSpeedSpace = zoomSpeedSpace;
        }

        [JsonInclude]
        public NodeIdDto Id { get; private set; }

        [JsonInclude]
        public Space2DDescriptionDto[] AbsolutePanTiltPositionSpace { get; private set; }

        [JsonInclude]
        public Space2DDescriptionDto[] RelativePanTiltTranslationSpace { get; private set; }

        [JsonInclude]
        public Space2DDescriptionDto[] ContinuousPanTiltVelocitySpace { get; private set; }

        /// <summary>
        /// A speed space is one-dimensional even for pan/tilt, unlike the three pan/tilt spaces
        /// above.
        /// </summary>
        [JsonInclude]
        public Space1DDescriptionDto[] PanTiltSpeedSpace { get; private set; }

        [JsonInclude]
        public Space1DDescriptionDto[] AbsoluteZoomPositionSpace { get; private set; }

        [JsonInclude]
        public Space1DDescriptionDto[] RelativeZoomTranslationSpace { get; private set; }

        [JsonInclude]
        public Space1DDescriptionDto[] ContinuousZoomVelocitySpace { get; private set; }

        [JsonInclude]
        public Space1DDescriptionDto[] ZoomSpeedSpace { get; private set; }
    }
}
