/*
 * Event payload announcing one new external data record: its type, its UTC occurrence time, source
 * identifiers, an optional view id, and a field map whose values are ExternalDataFieldValueDto
 * subclasses serialized polymorphically.
 */
using WindowsClientApi.Common;
using System;
using System.Collections.Generic;
using JetBrains.Annotations;

namespace WindowsClientApi.VideoSourceHandling.ExternalData
{
   [Dto]
   public class ExternalDataAddedEventArgs : ServerEventArgs
   {
      public ExternalDataAddedEventArgs(DateTime occurrenceTimeUtc, string externalDataType, IReadOnlyDictionary<string, ExternalDataFieldValueDto> data, string componentId, string dataSourceName, string sourceKey, [CanBeNull] int? viewId) {
         // SpecifyKind only relabels the Kind as Utc and never shifts the clock value, so a Local
         // 10:00 stays 10:00 but is marked Utc; the parameterless constructor and the setter skip
         // this step.
         OccurrenceTimeUtc = OccurrenceTimeUtc = DateTime.SpecifyKind(occurrenceTimeUtc, DateTimeKind.Utc);
         ExternalDataType = externalDataType;
         Data = data;
         ComponentId = componentId;
         DataSourceName = dataSourceName;
         SourceKey = sourceKey;
         ViewId = viewId;
      }

      public ExternalDataAddedEventArgs()
      {
      }

      [System.Text.Json.Serialization.JsonInclude]
      public string ExternalDataType { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public DateTime OccurrenceTimeUtc { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public string ComponentId { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public string DataSourceName { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public string SourceKey { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public IReadOnlyDictionary<string, ExternalDataFieldValueDto> Data { get; set; }

      /// <summary>
      /// Null when the record has no view; a null int? is written as JSON null.
      /// </summary>
      [System.Text.Json.Serialization.JsonInclude]
      [CanBeNull]
      public int? ViewId { get; set; }
   }
}
