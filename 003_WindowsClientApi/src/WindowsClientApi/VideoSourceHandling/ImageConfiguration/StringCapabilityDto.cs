/*
 * String capability that adds only a MaxLength to the inherited support and read-only flags.
 */
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.ImageConfiguration
{
   [Dto]
   public class StringCapabilityDto : ImageCapabilityDto
   {
      [System.Text.Json.Serialization.JsonInclude]
      public int MaxLength { get; set; }
   }
}
