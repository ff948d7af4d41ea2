using System.Text.Json.Serialization;
using WindowsClientApi.Common;


namespace WindowsClientApi.VideoSourceHandling.ExternalData.SearchOptions.Dtos
{
    /// <summary>
    /// Represents a search-option that is shown in client and defines how a search in the external data should be performed.
    /// </summary>
    [Dto]
    [JsonDerivedType(typeof(SearchOptionTextDto), 0)]
    [JsonDerivedType(typeof(SearchOptionEnumerationDto), 1)]
    [JsonDerivedType(typeof(SearchOptionMultiSelectDto), 2)]
    public abstract class SearchOptionDto : Common.Dto
    {
        /// <summary>
        /// Internal constructor, instances only accessed locally
        /// </summary>
        protected SearchOptionDto(string id, string name)
        {
            // JSON tells subtypes apart by the discriminators 0, 1 and 2 on this class. Changing
            // those numbers breaks existing data, and a new subtype needs its own registration.
            Id = id;
            Name = name;
        }
        
        /// <summary>
        /// DTO constructor, access must be restricted to support at least serialization/deserialization, equality comparison.
        /// </summary>
        protected SearchOptionDto()
        {
        }

        /// <summary>
        /// Identifies the search-option to be uniquely. The identifier is unique only for a specific component. Other components may
        /// expose the identifier for other search-options.
        /// </summary>
        [JsonInclude]
        public string Id { get; set; }

        /// <summary>
        /// The name of the search-option. Typically used as a label for the search-option.
        /// </summary>
        [JsonInclude]
        public string Name { get; set; }
    }
}
