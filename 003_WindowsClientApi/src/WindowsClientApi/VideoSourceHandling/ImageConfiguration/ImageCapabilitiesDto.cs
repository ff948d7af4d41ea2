/*
 * Describes what each image setting of a camera supports, with one capability object per setting.
 * Each object's type follows the kind of value: integer bounds, a string length, a list of
 * selectable strings, or true and false representations. Each property pairs with the setting of
 * the same name in ImageSettingsDto.
 */
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.ImageConfiguration
{
   /// <summary>
   /// Represents the image capabilities.
   /// </summary>
   /// <threadsafety static="true" instance="true"/>
   [Dto]
   public class ImageCapabilitiesDto : Dto
   {
      [System.Text.Json.Serialization.JsonInclude]
      public StringCapabilityDto AutoRotation { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public IntegerCapabilityDto Brightness { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public IntegerCapabilityDto ColorLevel { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public IntegerCapabilityDto Contrast { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public IntegerCapabilityDto DynamicContrastLevel { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public SelectableStringCapabilityDto ImageRotation { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public BoolCapabilityDto IsAutoRotationEnabled { get; set; }

      /// <summary>
      /// Alias of IsAutoRotationEnabled with no storage of its own. Because all three names are
      /// JsonInclude, serialization writes the same object under three names, and on reading, the
      /// name met last in the JSON wins.
      /// </summary>
      [System.Text.Json.Serialization.JsonInclude]
      public BoolCapabilityDto ImageAppearanceAutoRotationEnabled
      {
         get => IsAutoRotationEnabled;
         set => IsAutoRotationEnabled = value;
      }

      /// <summary>
      /// Second alias of IsAutoRotationEnabled; setting it replaces the value seen through the
      /// other two names.
      /// </summary>
      [System.Text.Json.Serialization.JsonInclude]
      public BoolCapabilityDto ImageSourceAutoRotationEnabled
      {
         get => IsAutoRotationEnabled;
         set => IsAutoRotationEnabled = value;
      }

      [System.Text.Json.Serialization.JsonInclude]
      public BoolCapabilityDto IsBacklightCompensationEnabled { get; set; }

      /// <summary>
      /// Both backlight aliases share IsBacklightCompensationEnabled, so the PTZ and non-PTZ values
      /// can never differ here; setting either one replaces the other.
      /// </summary>
      [System.Text.Json.Serialization.JsonInclude]
      public BoolCapabilityDto IsBacklightCompensationEnabledNonPtz
      {
         get => IsBacklightCompensationEnabled;
         set => IsBacklightCompensationEnabled = value;
      }

      [System.Text.Json.Serialization.JsonInclude]
      public BoolCapabilityDto IsBacklightCompensationEnabledPtz
      {
         get => IsBacklightCompensationEnabled;
         set => IsBacklightCompensationEnabled = value;
      }

      [System.Text.Json.Serialization.JsonInclude]
      public BoolCapabilityDto IsDynamicContrastEnabled { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public BoolCapabilityDto IsMirrorImageEnabled { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public IntegerCapabilityDto Sharpness { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public SelectableStringCapabilityDto WhiteBalance { get; set; }
}
}
