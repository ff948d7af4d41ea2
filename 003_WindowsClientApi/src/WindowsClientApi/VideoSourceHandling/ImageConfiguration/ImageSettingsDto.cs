/*
 * Current image settings of a camera, one value per capability in ImageCapabilitiesDto. Integers
 * pair with an IntegerCapabilityDto, booleans with a BoolCapabilityDto, and strings with a
 * StringCapabilityDto or a SelectableStringCapabilityDto.
 */
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.ImageConfiguration
{
   /// <summary>
   /// Represents image configuration settings.
   /// </summary>
   /// <threadsafety static="true" instance="true"/>
   [Dto]
   public class ImageSettingsDto : Dto
   {
      [System.Text.Json.Serialization.JsonInclude]
      public string AutoRotation { get; set; }

      /// <summary>
      /// Numbers and flags are nullable, so a setting can be null, which is kept apart from 0 or
      /// false; strings can already be null. With default options, null is written as JSON null.
      /// </summary>
      [System.Text.Json.Serialization.JsonInclude]
      public int? Brightness { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public int? ColorLevel { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public int? Contrast { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public int? DynamicContrastLevel { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public bool? IsAutoRotationEnabled { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public string ImageRotation { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public bool? IsBacklightCompensationEnabled { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public bool? IsDynamicContrastEnabled { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public bool? IsMirrorImageEnabled { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public int? Sharpness { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public string WhiteBalance { get; set; }
   }
}
