using System.Collections.Generic;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;


namespace WindowsClientApi.VideoSourceHandling.ExternalData.SearchOptions.Dtos
{
    /// <summary>
    /// Represents a search-option that provides a selection of choices. Multiple choices are allowed at the same time.
    /// </summary>
    [Dto]
    public class SearchOptionMultiSelectDto : SearchOptionDto
    {
        #region init
        /// <summary>
        /// internal constructor, instances only accessed locally
        /// </summary>
        public SearchOptionMultiSelectDto(string id, string name, IReadOnlyList<OptionDto> options) : base(id, name)
        {
            // The list is stored by reference. Any number of entries may be chosen together,
            // including several from one option group.
            Options = options;
        }
        
        /// <summary>
        /// DTO constructor, access must be restricted to support at least serialization/deserialization, equality comparison.
        /// </summary>
        public SearchOptionMultiSelectDto()
        {  
        }
        
        #endregion

        #region with methods        
        /// <summary>
        /// All the available choices for the search-option. All the choices may be used simultaneously in the same search even if they
        /// are from the same option-groups.
        /// </summary>
        [JsonInclude]
        public IReadOnlyList<OptionDto> Options { get; set; }
        
        #endregion
    }
}
