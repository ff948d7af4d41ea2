using System.Text.Json.Serialization;
using WindowsClientApi.Common;


namespace WindowsClientApi.VideoSourceHandling.ExternalData
{
    /// <summary>
    /// Provides external data textual field value.
    /// </summary>
    [Dto]
    public class ExternalDataTextFieldValueDto: ExternalDataFieldValueDto
    {       
        #region init
        /// <summary>
        /// internal constructor, instances only accessed locally
        /// </summary>
        public ExternalDataTextFieldValueDto(string value)
        {
            // The value is stored as given; null is accepted. The parameterless constructor leaves
            // it null.
            Value = value;
        }

        /// <summary>
        /// Create an empty DTO object. Needed for JSON parsing.
        /// </summary>
        public ExternalDataTextFieldValueDto() { }
        
        #endregion
        
        #region with methods
        /// <summary>The field's value.</summary>
        [JsonInclude] 
        public string Value { get; set; }

        #endregion
    }
}
