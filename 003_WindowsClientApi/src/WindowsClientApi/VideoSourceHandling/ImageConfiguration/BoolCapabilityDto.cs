using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.ImageConfiguration
{
   /// <summary>
   /// A boolean capability whose states are exchanged as text. Discriminator 0 in
   /// ImageCapabilityDto.
   /// </summary>
   [Dto]
   public class BoolCapabilityDto : ImageCapabilityDto
   {
      /// <summary>
      /// Gets the representation of boolean false.
      /// </summary>
      [System.Text.Json.Serialization.JsonInclude]
      public string FalseValue { get; set; }

      /// <summary>
      /// Gets the representation of boolean true.
      /// </summary>
      [System.Text.Json.Serialization.JsonInclude]
      public string TrueValue { get; set; }
   }
}
