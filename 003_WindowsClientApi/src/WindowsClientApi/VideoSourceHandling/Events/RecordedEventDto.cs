using System;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.Events
{
    /// <summary>
    /// Provides base class for event data.
    /// </summary>
    [Dto]
    [JsonDerivedType(typeof(RecordedDurationEventDto), 0)]
    public abstract class RecordedEventDto
    {
        /// <summary>
        /// Internal constructor, instances only accessed locally
        /// </summary>
        protected RecordedEventDto(int type, IdDto cameraId)
        {
            // Neither value is checked. The parameterless constructor, used by JSON, leaves Type
            // at 0 and CameraId at its default.
            Type = type;
            CameraId = cameraId;
        }

        /// <summary>
        /// Create an empty <see cref="RecordedEventDto"/> object. Needed for JSON parsing.
        /// </summary>
        protected RecordedEventDto()
        {
        }

        /// <summary>
        /// The event type.
        /// </summary>
        [JsonInclude]
        public int Type { get; set; }

        /// <summary>
        /// The camera ID of the event.
        /// </summary>
        [JsonInclude]
        public IdDto CameraId { get; set; }
    }
}
