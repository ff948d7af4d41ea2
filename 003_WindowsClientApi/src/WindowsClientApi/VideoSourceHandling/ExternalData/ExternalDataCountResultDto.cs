/*
 * Serializable pair of a 64-bit count and an IsLimitReached flag, set together by the constructor;
 * like ExternalDataColumnsResultDto it has no Dto base class.
 */
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.ExternalData
{
   [Dto]
   public class ExternalDataCountResultDto
   {
      public ExternalDataCountResultDto(long count, bool isLimitReached)
      {
         Count = count;
         IsLimitReached = isLimitReached;
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="ExternalDataCountResultDto"/> class.
      /// </summary>
      public ExternalDataCountResultDto()
      {
      }

      [System.Text.Json.Serialization.JsonInclude]
      public long Count { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public bool IsLimitReached { get; set; }
   }
}
