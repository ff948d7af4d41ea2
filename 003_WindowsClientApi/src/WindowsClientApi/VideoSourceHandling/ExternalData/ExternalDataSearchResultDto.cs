/*
 * One hit of an external data search: record type, occurrence time, source name, component id, an
 * optional view reference and the field map. It holds much the same information as
 * ExternalDataAddedEventArgs, but with different types.
 */
using System;
using System.Collections.Generic;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.ExternalData
{
   /// <summary>
   /// External Data Search Result.
   /// </summary>
   [Dto]
   public class ExternalDataSearchResultDto : Dto
   {
      public ExternalDataSearchResultDto(string externalDataType, DateTime occurrenceTimeUtc, string sourceName, IDictionary<string, ExternalDataFieldValueDto> data, IdDto viewId, string componentId)
      {
         ExternalDataType = externalDataType;
         OccurrenceTimeUtc = occurrenceTimeUtc;
         SourceName = sourceName;
         Data = data;
         ViewId = viewId;
         ComponentId = componentId;
      }

      public ExternalDataSearchResultDto()
      {
      }

      [System.Text.Json.Serialization.JsonInclude]
      public string ExternalDataType { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public DateTime OccurrenceTimeUtc { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public string SourceName { get; set; }

      /// <summary>
      /// This is a mutable IDictionary, where the added event uses IReadOnlyDictionary; the values
      /// stay polymorphic through the discriminators on ExternalDataFieldValueDto.
      /// </summary>
      [System.Text.Json.Serialization.JsonInclude]
      public IDictionary<string, ExternalDataFieldValueDto> Data { get; set; }

      /// <summary>
      /// The view reference is an IdDto here, while the added event carries a nullable int.
      /// </summary>
      [System.Text.Json.Serialization.JsonInclude]
      public IdDto ViewId { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public string ComponentId { get; set; }
   }
}
