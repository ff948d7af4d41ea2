using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;


namespace WindowsClientApi.VideoSourceHandling.ExternalData
{
    /// <summary>
    /// Provides the mapping from one component ID to the image absolute URIs
    /// computed for that component.
    /// </summary>
    /// <remarks>
    /// Each component is allowed to specify any amount of images (including zero) that it needs to present.
    /// </remarks>
    [Dto]
    public class ImageFetchDataDto
    {       
        #region init        
        /// <summary>
        /// internal constructor, instances only accessed locally
        /// </summary>
        public ImageFetchDataDto(string componentId, IReadOnlyList<Uri> uris)
        {
            // Neither argument is checked. Per the class remarks, an empty Uris list is valid and
            // means the component has no images. The list is kept by reference, and nothing here
            // verifies that each Uri is absolute.
            ComponentId = componentId;
            Uris = uris;
        }
        
        /// <summary>
        /// DTO constructor, access must be restricted to support at least serialization/deserialization, equality comparison.
        /// </summary>
        public ImageFetchDataDto()
        {
        }
        
        #endregion
        
        #region with methods        
        /// <summary>
        /// Identifier for the component that requested a fetch.
        /// This may be used when receiving a fetch response.
        /// </summary>
        [JsonInclude]
        public string ComponentId { get; set; }

        /// <summary>
        /// Array of absolute URIs that describe where component's images can be fetched.
        /// </summary>
        [JsonInclude]
        public IReadOnlyList<Uri> Uris { get; set; }
        
        #endregion
    }
}
