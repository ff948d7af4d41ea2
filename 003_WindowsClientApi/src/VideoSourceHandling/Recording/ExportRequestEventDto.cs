/*
 * Serializable event entry for an export request: its start and end, recorded event type, trigger
 * type, categories, on and off coordinates as strings, and a free-text description.
 * ExportRequestDto carries a read-only list of these in its Events property, described there as
 * the events for the export Evidence XML. Only the parameterized constructor fills every field.
 * The parameterless one leaves all fields at their defaults, for System.Text.Json to populate the
 * JsonInclude properties.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.Services.EventCategories;
using WindowsClientApi.VideoSourceHandling.Events;

namespace WindowsClientApi.VideoSourceHandling.Recording
{
    [DtoAttribute]
    public class ExportRequestEventDto
    {
        public ExportRequestEventDto()
        {
        }

        /// <summary>
        /// The eventType argument is stored in RecordedEventType; the parameter and property names
        /// differ.
        /// </summary>
        public ExportRequestEventDto(DateTime start,
                                     DateTime end,
                                     RecordedEventTypeDto eventType,
                                     string triggerType,
                                     IReadOnlyList<EventCategoryDto> eventCategories,
                                     string coordinatesOn,
                                     string coordinatesOff,
                                     string description)
        {
            Start = start;
            End = end;
            RecordedEventType = eventType;
            TriggerType = triggerType;
            EventCategories = eventCategories;
            CoordinatesOn = coordinatesOn;
            CoordinatesOff = coordinatesOff;
            Description = description;
        }

        [JsonInclude]
        public DateTime Start { get; set; }

        [JsonInclude]
        public DateTime End { get; set; }

        [JsonInclude]
        public RecordedEventTypeDto RecordedEventType { get; set; }

        [JsonInclude]
        public string TriggerType { get; set; }

        [JsonInclude]
        public IReadOnlyList<EventCategoryDto> EventCategories { get; set; }

        [JsonInclude]
        public string CoordinatesOn { get; set; }

        [JsonInclude]
        public string CoordinatesOff { get; set; }

        [JsonInclude]
        public string Description { get; set; }
    }
}
