/*
 * Image-typed field value holding one address string; when it is serialized through the base type,
 * as inside ExternalDataAddedEventArgs.Data, it carries discriminator 0.
 */
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.ExternalData
{
   [Dto]
   public class ExternalDataImageFieldValueDto : ExternalDataFieldValueDto
   {
      public ExternalDataImageFieldValueDto(string address)
      {
         Address = address;
      }

      public ExternalDataImageFieldValueDto()
      {
      }

      [System.Text.Json.Serialization.JsonInclude]
      public string Address { get; set; }
   }
}
