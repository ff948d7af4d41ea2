/*
 * Number-typed field value holding one double; under the base type it is tagged with discriminator
 * 2, and it is the only numeric variant of the four.
 */
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.ExternalData
{
   [Dto]
   public class ExternalDataNumberFieldValueDto : ExternalDataFieldValueDto
   {
      public ExternalDataNumberFieldValueDto(double numberValue)
      {
         NumberValue = numberValue;
      }


      public ExternalDataNumberFieldValueDto()
      {
      }

      [System.Text.Json.Serialization.JsonInclude]
      public double NumberValue { get; set; }
   }
}
