using System.Text.Json.Serialization;
using WindowsClientApi.Common;


namespace WindowsClientApi.VideoSourceHandling.ExternalData
{
    /// <summary>
    /// Provides external data link.
    /// </summary>
    [Dto]
    public class LinkDataDto
    {       
        #region init        
        /// <summary>
        /// internal constructor, instances only accessed locally
        /// </summary>
        public LinkDataDto(string label, string url)
        {
            // Url is plain text and is not parsed or validated here, unlike the Uri values used
            // for image fetching.
            Label = label;
            Url = url;
        }
        
        /// <summary>
        /// DTO constructor, access must be restricted to support at least serialization/deserialization, equality comparison.
        /// </summary>
        public LinkDataDto()
        {
        }
        
        #endregion
        
        #region with methods        
        /// <summary>URL's label.</summary>
        [JsonInclude]
        public string Label { get; set; }
        
        /// <summary>URL.</summary>
        [JsonInclude]
        public string Url { get; set; }
        
        #endregion
    }
}
