using System.Text.Json.Serialization;
using WindowsClientApi.Common;


namespace WindowsClientApi.VideoSourceHandling.ExternalData.SearchOptions.Dtos
{
    /// <summary>
    /// Represents a search-option that uses free text in order to find matching items in external data.
    /// </summary>
    [Dto]
    public class SearchOptionTextDto : SearchOptionDto
    {
        /// <summary>
        /// internal constructor, instances only accessed locally
        /// </summary>
        public SearchOptionTextDto(string id, string name, string expression) : base(id, name)
        {
            // The expression is stored as given. The parameterless constructor leaves it null.
            Expression = expression;
        }
        
        /// <summary>
        /// DTO constructor, access must be restricted to support at least serialization/deserialization, equality comparison.
        /// </summary>
        public SearchOptionTextDto()
        {
        }

        /// <summary>
        /// The expression that should be used for performing the search.
        /// </summary>
        [JsonInclude]
        public string Expression { get; set; }
    }
}
