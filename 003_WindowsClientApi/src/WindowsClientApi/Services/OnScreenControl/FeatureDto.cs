/*
 * Describes one on-screen control feature. It holds display names, an optional channel and the
 * parts of a request: type, URL, payload and JSON template. It also holds the typed parameters
 * that fill that request, plus hint and requirement strings. The constructor sets all four
 * collections to empty lists, so a new instance holds no null collections, although deserialized
 * JSON may replace them.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.OnScreenControl
{
    [Dto]
    public class FeatureDto : Dto
    {
        public FeatureDto()
        {
            Parameters = new List<ParameterBaseDto>();
            Users = new List<UserTypeDto>();
            VmsHints = new List<string>();
            VmsRequirements = new List<string>();
        }

        [JsonInclude]
        public IList<UserTypeDto> Users { get; set; }

        [JsonInclude]
        public string? Name { get; set; }

        [JsonInclude]
        public string? NiceName { get; set; }

        [JsonInclude]
        public string? Info { get; set; }

        [JsonInclude]
        public int? Channel { get; set; }

        [JsonInclude]
        public string? RequestType { get; set; }

        [JsonInclude]
        public string? RequestPayload { get; set; }

        [JsonInclude]
        public string? RequestUrl { get; set; }

        [JsonInclude]
        public string? JsonTemplate { get; set; }

        [JsonInclude]
        public bool Response { get; set; }

        [JsonInclude]
        public IReadOnlyList<string>? VmsHints { get; set; }

        [JsonInclude]
        public IReadOnlyList<string>? VmsRequirements { get; set; }

        /// <summary>
        /// Each element is written with its ParameterBaseDto type discriminator, so its concrete
        /// subtype survives a JSON round trip.
        /// </summary>
        [JsonInclude]
        public IList<ParameterBaseDto>? Parameters { get; set; }
    }
}
