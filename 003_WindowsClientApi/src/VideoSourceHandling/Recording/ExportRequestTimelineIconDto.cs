/*
 * Serializable timeline icon for an export request: a position in time and an icon type. It also
 * holds a name, description, lock flag, creation date, activation type, GPS on and off strings,
 * categories and an audit trail. ExportRequestDto holds a list of these as its Icons.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.Services.EventCategories;

namespace WindowsClientApi.VideoSourceHandling.Recording
{
    [DtoAttribute]
    public class ExportRequestTimelineIconDto
    {
        public ExportRequestTimelineIconDto()
        {
        }

        /// <summary>
        /// Sets only Position and IconType; every other property keeps its default until assigned.
        /// </summary>
        public ExportRequestTimelineIconDto(DateTime position, string iconType)
        {
            Position = position;
            IconType = iconType;
        }

        [JsonInclude]
        public DateTime Position { get; set; }

        [JsonInclude]
        public string IconType { get; set; }

        [JsonInclude]
        public string Name { get; set; }

        [JsonInclude]
        public string Description { get; set; }

        [JsonInclude]
        public bool IsRecordingLocked { get; set; }

        [JsonInclude]
        public DateTime CreationDate { get; set; }

        [JsonInclude]
        public string ActivationType { get; set; }

        [JsonInclude]
        public string GpsCoordinatesOn { get; set; }

        [JsonInclude]
        public string GpsCoordinatesOff { get; set; }

        [JsonInclude]
        public IReadOnlyList<EventCategoryDto> EventCategories { get; set; }

        [JsonInclude]
        public string AuditTrail { get; set; }

    }
}
