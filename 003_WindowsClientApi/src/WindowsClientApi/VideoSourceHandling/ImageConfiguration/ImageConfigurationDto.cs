using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.ImageConfiguration
{
   /// <summary>
   /// Represents the image configuration.
   /// </summary>
   /// <threadsafety static="true" instance="true"/>
   [Dto]
   public class ImageConfigurationDto : Dto
   {
      /// <summary>
      /// Gets or sets image capabilities dto.
      /// </summary>
      /// <returns>The image capabilities.</returns>
      [System.Text.Json.Serialization.JsonInclude]
      public ImageCapabilitiesDto Capabilities { get; set; }

      /// <summary>
      /// Gets or sets image settings dto.
      /// </summary>
      /// <returns>The image settings.</returns>
      [System.Text.Json.Serialization.JsonInclude]
      public ImageSettingsDto Settings { get; set; }
   }
}
