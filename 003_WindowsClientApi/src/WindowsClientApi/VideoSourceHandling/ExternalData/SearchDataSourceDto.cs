using System.Text.Json.Serialization;
using WindowsClientApi.Common;


namespace WindowsClientApi.VideoSourceHandling.ExternalData
{
    /// <summary>
    /// Provides a Data source with its ID and its name.
    /// </summary>
    [Dto]
    public class SearchDataSourceDto
    {       
        #region init                
        /// <summary>
        /// internal constructor, instances only accessed locally
        /// </summary>
        public SearchDataSourceDto(int id, string name)
        {
            // No checks are made. The parameterless constructor leaves Id at 0 and Name null.
            Id = id;
            Name = name;
        }
        
        /// <summary>
        /// DTO constructor, access must be restricted to support at least serialization/deserialization, equality comparison.
        /// </summary>
        public SearchDataSourceDto()
        {
        }
        
        #endregion

        #region with methods        
        /// <summary>
        /// ID of the Data source.
        /// </summary>
        [JsonInclude]
        public int Id { get; set; }
        
        /// <summary>
        /// Name of the Data source.
        /// </summary>
        [JsonInclude]
        public string Name { get; set; }
        
        #endregion
    }
}
