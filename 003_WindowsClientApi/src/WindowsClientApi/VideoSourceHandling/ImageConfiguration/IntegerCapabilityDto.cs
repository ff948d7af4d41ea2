/*
 * Integer capability that adds MinValue, MaxValue and MaxLength to the flags inherited from
 * ImageCapabilityDto; under that base type it has discriminator 1.
 */
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.ImageConfiguration
{
   [Dto]
   public class IntegerCapabilityDto : ImageCapabilityDto
   {
      [System.Text.Json.Serialization.JsonInclude]
      public int MinValue { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public int MaxValue { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public int MaxLength { get; set; }
   }
}
