using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.Services.EventCategories;

namespace WindowsClientApi.VideoSourceHandling.Events
{
    /// <summary>
    /// Provides event data with a duration.
    /// </summary>
    public sealed class RecordedDurationEventDto : RecordedEventDto
    {
        /// <summary>
        /// Creates a new <see cref="RecordedDurationEventDto"/> object.
        /// </summary>
        public RecordedDurationEventDto(
            IdDto id,
            int type,
            IdDto cameraId,
            DateTime? start,
            DateTime? end,
            string coordinatesOn,
            string coordinatesOff,
            string description,
            string triggerType,
            IReadOnlyList<EventCategoryDto> eventCategories,
            bool isHidden = false)
            : base(type, cameraId)
        {
            // type and cameraId are stored by the base class. Nothing checks that Start precedes
            // End, and either may be null.
            Id = id;
            Start = start;
            End = end;
            CoordinatesOn = coordinatesOn;
            CoordinatesOff = coordinatesOff;
            Description = description;
            TriggerType = triggerType;
            EventCategories = eventCategories;
            IsHidden = isHidden;
        }

        /// <summary>
        /// Create an empty <see cref="RecordedDurationEventDto"/> object. Needed for JSON parsing.
        /// </summary>
        public RecordedDurationEventDto()
        {
        }

        /// <summary>
        /// An identifier for the event. The identifier is unique per client and can only be used within a specific client.
        /// </summary>
        [JsonInclude]
        public IdDto Id { get; set; }

        /// <summary>
        /// The start time of the event.
        /// </summary>
        [JsonInclude]
        public DateTime? Start { get; set; }

        /// <summary>
        /// The end time of the event.
        /// </summary>
        [JsonInclude]
        public DateTime? End { get; set; }

        /// <summary>
        /// Motion coordinates fro activation of the event.
        /// </summary>
        [JsonInclude]
        public string CoordinatesOn { get; set; }

        /// <summary>
        /// Motion coordinates fro deactivation of the event.
        /// </summary>
        [JsonInclude]
        public string CoordinatesOff { get; set; }

        /// <summary>
        /// The description of the event.
        /// </summary>
        [JsonInclude]
        public string Description { get; set; }

        /// <summary>
        /// The type of trigger for this event.
        /// </summary>
        [JsonInclude]
        public string TriggerType { get; set; }
        
        /// <summary>
        /// List of the categories of the event.
        /// </summary>
        [JsonInclude]
        public IReadOnlyList<EventCategoryDto> EventCategories { get; set; }

        /// <summary>
        /// Hidden in timeline representation.
        /// </summary>
        [JsonInclude]
        public bool IsHidden { get; set; }

        /// <inheritdoc/>
        public override int GetHashCode()
        {
            // This hashes the same five fields that Equals compares. Keep both methods in step, or
            // equal objects may hash differently.
            return HashCode.Combine(Type, CameraId, Start, End, IsHidden);
        }

        /// <inheritdoc/>
        public override bool Equals(object? obj)
        {
            // The class is sealed, so this match accepts only this exact type.
            if (obj is RecordedDurationEventDto instance)
            {
                // Id, the coordinates, Description, TriggerType and EventCategories are ignored.
                // Two events differing only in those compare equal. The two-argument Equals here
                // is the static object.Equals, which tolerates nulls.
                return Equals(Type, instance.Type) &&
                    Equals(CameraId, instance.CameraId) &&
                    Equals(Start, instance.Start) &&
                    Equals(End, instance.End) &&
                    Equals(IsHidden, instance.IsHidden);
            }

            return false;
        }

        /// <inheritdoc/>
        public override string ToString()
        {
            // This reads CameraId.Id, so CameraId must be set before calling. A null Start or End
            // prints as empty text.
            return $"{Type}, {CameraId.Id}, ({Start} - {End}), Hidden: {IsHidden}";
        }
    }
}
