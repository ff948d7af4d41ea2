/*
 * Link-typed field value wrapping one LinkDataDto; written through ExternalDataFieldValueDto it is
 * tagged with discriminator 1, so readers can rebuild this subclass.
 */
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.ExternalData
{
   [Dto]
   public class ExternalDataLinkFieldValueDto : ExternalDataFieldValueDto
   {
      public ExternalDataLinkFieldValueDto(LinkDataDto linkData)
      {
         LinkData = linkData;
      }

      public ExternalDataLinkFieldValueDto()
      {
      }
      [System.Text.Json.Serialization.JsonInclude]
      public LinkDataDto LinkData { get; set; }
   }
}
