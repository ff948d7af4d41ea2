using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;


namespace WindowsClientApi.VideoSourceHandling.ExternalData
{
    /// <summary>
    /// Provides the data needed to issue a component image fetch request.
    /// </summary>
    /// <remarks>
    /// The image fetch is performed by a Media server. For unauthenticated access from System Health the Management server composes this
    /// request.
    /// </remarks>   
    [Dto]
    public class ImageFetchRequestDto : Common.Dto
    {       
        #region init                
        /// <summary>
        /// internal constructor, instances only accessed locally
        /// </summary>
        public ImageFetchRequestDto(Guid serverId, IReadOnlyList<ImageFetchDataDto> imageFetchData)
            : base(serverId)
        {
            // The list is stored by reference and may be empty. Each entry carries its own
            // ComponentId, which responses use to match results back to components.
            ImageFetchData = imageFetchData;
        }

        /// <summary>
        /// DTO constructor, access must be restricted to support at least serialization/deserialization, equality comparison.
        /// </summary>
        public ImageFetchRequestDto()
        {
        }

        #endregion
        
        #region with methods        
        /// <summary>
        /// List of mappings from a component ID to the URIs computed for that component.
        /// </summary>
        [JsonInclude]
        public IReadOnlyList<ImageFetchDataDto> ImageFetchData { get; set; }

        #endregion
    };
}
