/*
 * One selectable choice pairing a Value with a NiceValue; the constructor takes them in that
 * order, and the parameterless constructor serves deserialization.
 */
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.ImageConfiguration
{
   [Dto]
   public class SelectableStringDto
   {
      public SelectableStringDto(string value, string niceValue)
      {
         Value = value;
         NiceValue = niceValue;
      }

      public SelectableStringDto()
      {
      }


      [System.Text.Json.Serialization.JsonInclude]
      public string Value { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public string NiceValue { get; set; }
   }
}
