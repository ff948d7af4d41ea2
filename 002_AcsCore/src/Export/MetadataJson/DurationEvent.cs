/*
 * Describes an event that spans a time range from Start to End, shaped for Json.NET serialization.
 * Properties left null are left out of the JSON output because of the ignore setting on the class.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Newtonsoft.Json;
using WindowsClientApi.Services.EventCategories;

namespace AcsCore.Export.MetadataJson
{
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    [SuppressMessage(
        "ReSharper",
        "MemberCanBeInternal",
        Justification = "This class is used when refTool.dll and acscore.dll are merged.")]
    public class DurationEvent
    {
        public DurationEvent()
        {
        }

        /// <summary>
        /// Start and End are DateTime values, which cannot be null, so they are always written even
        /// when never set.
        /// </summary>
        [JsonProperty]
        public DateTime Start { get; set; }

        [JsonProperty]
        public DateTime End { get; set; }

        [JsonProperty]
        public string Type { get; set; }

        [JsonProperty]
        public string Description { get; set; }

        [JsonProperty]
        public string ActivationType { get; set; }

        [JsonProperty]
        public string GpsCoordinatesOn { get; set; }

        [JsonProperty]
        public string GpsCoordinatesOff { get; set; }

        /// <summary>
        /// A null list leaves the property out entirely, while an empty list is still written.
        /// </summary>
        [JsonProperty]
        public IReadOnlyList<EventCategoryDto> EventCategories { get; set; }
    }
}
