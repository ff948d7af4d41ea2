/*
 * Carries duration and pulse events for JSON serialization. Either collection may be null, and a
 * null-valued property is left out of the JSON instead of being written as null.
 */
using System.Collections.ObjectModel;
using Axis.MediaStreaming;
using JetBrains.Annotations;
using Newtonsoft.Json;

namespace AcsCore.Export
{
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class ExportMetadata
    {
        [JsonProperty]
        [CanBeNull]
        public Collection<MetadataJson.DurationEvent> DurationEvents { get; set; }

        [JsonProperty]
        [CanBeNull]
        public Collection<MetadataJson.PulseEvent> PulseEvents { get; set; }
    }
}
