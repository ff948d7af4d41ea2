using System.Text.Json.Serialization;
using WindowsClientApi.Common;


namespace WindowsClientApi.VideoSourceHandling.ExternalData.SearchOptions.Dtos
{
    /// <summary>
    /// All options are displayed as a group name and items within that group.
    /// </summary>
    [Dto]
    public class OptionDto
    {       
        /// <summary>
        /// internal constructor, instances only accessed locally
        /// </summary>
        public OptionDto(string name, string groupName, string expression)
        {
            // The values are stored unchecked. GroupName is the display label the GUI groups
            // options under. Expression is passed on as the raw search text.
            Name = name;
            GroupName = groupName;
            Expression = expression;
        }
        
        /// <summary>
        /// DTO constructor, access must be restricted to support at least serialization/deserialization, equality comparison.
        /// </summary>
        public OptionDto()
        {
        }

        /// <summary>
        /// The name of the search-option.
        /// </summary>
        [JsonInclude]
        public string Name { get; set; }
        
        /// <summary>
        /// The name of the group, the search-option belong to.
        /// This name is really the label that is used when showing the option-group in the GUI.
        /// </summary>
        [JsonInclude]
        public string GroupName { get; set; }
        
        /// <summary>
        /// The raw search-expression. It can be used directly for searching in external data.
        /// </summary>
        [JsonInclude]
        public string Expression { get; set; }
    }
}
