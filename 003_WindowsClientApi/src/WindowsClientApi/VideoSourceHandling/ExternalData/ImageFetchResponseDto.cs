using System;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;


namespace WindowsClientApi.VideoSourceHandling.ExternalData
{
    /// <summary>
    /// The request to fetch an image for a single component produced this set of data as a response.
    /// </summary>
    /// <remarks>
    /// A component image fetch response is created by a Media server. For unauthenticated access from System Health the Management server composes this
    /// response.
    /// </remarks>
    [Dto]
    public class ImageFetchResponseDto : Common.Dto
    {       
        #region init
        /// <summary>
        /// internal constructor, instances only accessed locally
        /// </summary>
        public ImageFetchResponseDto(string componentId, Uri absoluteUri, string mimeType, byte[] imageData, string errorMessage)
        {
            // Unlike the request, no serverId is forwarded to the base, so instances built here
            // carry the base default.
            ComponentId = componentId;
            AbsoluteUri = absoluteUri;
            MimeType = mimeType;
            // The array is kept by reference. System.Text.Json writes a byte array as a base64
            // string, which is why the property doc speaks of base64.
            ImageData = imageData;
            // Success is derived solely from this being null. An empty string counts as a failure.
            // IsImageFetchSuccessful is JsonIgnore'd, so the receiver recomputes it from this
            // field.
            ErrorMessage = errorMessage;
        }

        /// <summary>
        /// DTO constructor, access must be restricted to support at least serialization/deserialization, equality comparison.
        /// </summary>
        public ImageFetchResponseDto()
        {
        }

        #endregion
        
        #region proxy properties
        /// <summary>
        /// Gets a value indicating whether the image fetch was successful, or there is an error reason.
        /// </summary>
        [JsonIgnore]
        public bool IsImageFetchSuccessful => ErrorMessage == null;

        #endregion

        /// <summary>
        /// Identifier for the component that requested a fetch.
        /// </summary>
        [JsonInclude]
        public string ComponentId { get; set; }

        /// <summary>
        /// Absolute URI of the image in case the fetch failed.
        /// </summary>
        /// <returns><see cref="ErrorMessage"/> for why the image fetch failed.</returns> 
        [JsonInclude]
        public Uri AbsoluteUri { get; set; }
        
        /// <summary>
        /// MIME type of the image data.
        /// </summary>
        [JsonInclude]
        public string MimeType { get; set; }

        /// <summary>
        /// Image data for the component in base64 string format.
        /// </summary>
        [JsonInclude]
        public byte[] ImageData { get; set; }
        
        /// <summary>
        /// Null if no error occurred while the image fetch was performed, otherwise an error reason.
        /// </summary>
        [JsonInclude]
        public string ErrorMessage { get; set; }
    }
}
