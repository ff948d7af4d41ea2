/*
 * Describes whether video is redacted, the masking effect for the background and the redaction
 * bounding boxes, serialized as JSON.
 */
using System.Collections.ObjectModel;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.Recording
{
    [DtoAttribute]
    public class VideoRedactionConfigurationDto : Dto
    {
        /// <summary>
        /// Starts with an empty box collection and the default MaskingEffect value. The
        /// parameterless constructor leaves BoundingBoxes null.
        /// </summary>
        public VideoRedactionConfigurationDto(bool isVideoRedacted)
        {
            IsVideoRedacted = isVideoRedacted;
            BoundingBoxes = new Collection<BoundingBoxDto>();
        }

        public VideoRedactionConfigurationDto()
        {
        }

        [JsonInclude]
        public bool IsVideoRedacted { get; set; }

        [JsonInclude]
        public MaskingEffect BackgroundMaskingEffect { get; set; }

        [JsonInclude]
        public Collection<BoundingBoxDto> BoundingBoxes { get; set; }
    }
}
