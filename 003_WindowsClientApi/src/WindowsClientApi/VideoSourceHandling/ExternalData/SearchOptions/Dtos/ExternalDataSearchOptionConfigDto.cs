using System.Collections.Generic;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;


namespace WindowsClientApi.VideoSourceHandling.ExternalData.SearchOptions.Dtos
{
    /// <summary>
    /// The external data search configuration needed for the ExternalDataSearchDataSourceRequestDto.
    /// </summary>
    /// <remarks>
    /// The origin for this configuration is the selected Data source. The server calculates the current options and provides them back to the
    /// client that may use the provided values to build a query expression for calling the ExternalDataSearchDataSourceRequestDto. 
    /// The provided options are different from Data source to Data source. Either several items with ID or a single item with expression.
    /// </remarks>
    [Dto]
    public class ExternalDataSearchOptionConfigDto : Common.Dto
    {
        #region init
        /// <summary>
        /// internal constructor, instances only accessed locally
        /// </summary>
        public ExternalDataSearchOptionConfigDto(string componentId, string componentTypeName, string sourceName, IReadOnlyList<SearchOptionDto> searchOptions)
        {
            // No serverId is passed to the base. SourceName may be null, as its doc notes.
            ComponentId = componentId;
            ComponentTypeName = componentTypeName;
            SourceName = sourceName;
            // The list is stored by reference. It may mix the SearchOptionDto subtypes, and each
            // element is written with its JSON type discriminator. A subtype with no options is
            // simply absent rather than present with an empty entry.
            SearchOptions = searchOptions;
        }

        /// <summary>
        /// DTO constructor, access must be restricted to support at least serialization/deserialization, equality comparison.
        /// </summary>
        public ExternalDataSearchOptionConfigDto()
        {
        }
        
        #endregion
        
        #region with methods        
        /// <summary>
        /// Identifies the source data component for which the given search options are valid. 
        /// </summary>
        [JsonInclude]
        public string ComponentId { get; set; }

        /// <summary>
        /// Readable name of the component type (like "HTTP Adapter")
        /// </summary>
        [JsonInclude]
        public string ComponentTypeName { get; set; }

        /// <summary>
        /// Readable name of the external data source. May be null
        /// </summary>
        [JsonInclude]
        public string SourceName { get; set; }
        
        /// <summary>
        /// The search option data that resulted from the last query against the external data source.
        /// </summary>
        /// <returns>
        /// Search options provided by the external data source.
        /// May include a mixture of search options of different types.
        /// May not include a specific search option type (i.e. no select options) when there are no search options of that type.
        /// </returns>
        [JsonInclude]
        public IReadOnlyList<SearchOptionDto> SearchOptions { get; set; }
        
        #endregion
    }
}
