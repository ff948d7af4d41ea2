/*
 * Describes a single event at one point in time for Json.NET serialization. Type, Name and
 * Description are left out of the output when null, while Time is always written.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Newtonsoft.Json;

namespace AcsCore.Export.MetadataJson
{
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    [SuppressMessage(
        "ReSharper",
        "MemberCanBeInternal",
        Justification = "This class is used when refTool.dll and acscore.dll are merged.")]
    public class PulseEvent
    {
        public PulseEvent()
        {
        }

        [JsonProperty]
        public DateTime Time { get; set; }

        [JsonProperty]
        public string Type { get; set; }

        [JsonProperty]
        public string Name { get; set; }

        [JsonProperty]
        public string Description { get; set; }
    }
}
