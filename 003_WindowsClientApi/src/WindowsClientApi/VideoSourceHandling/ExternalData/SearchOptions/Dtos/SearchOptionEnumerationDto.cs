using System.Collections.Generic;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;


namespace WindowsClientApi.VideoSourceHandling.ExternalData.SearchOptions.Dtos
{
    /// <summary>
    /// Represents a search-option that provides a selection of choices. Only one choice is allowed at the same time.
    /// </summary>
    [Dto]
    public class SearchOptionEnumerationDto : SearchOptionDto
    {
        /// <summary>
        /// internal constructor, instances only accessed locally
        /// </summary>
        public SearchOptionEnumerationDto(string id, string name, IReadOnlyList<OptionDto> options) : base(id, name)
        {
            // The list is stored by reference. Exactly one entry is meant to be chosen at a time,
            // but nothing here enforces that.
            Options = options;
        }
        
        /// <summary>
        /// DTO constructor, access must be restricted to support at least serialization/deserialization, equality comparison.
        /// </summary>
        public SearchOptionEnumerationDto()
        {
        }

        /// <summary>
        /// All the available choices for the search-option. Only one choice is allowed at a time.
        /// </summary>
        [JsonInclude]
        public IReadOnlyList<OptionDto> Options { get; set; }
    }
}
