/*
 * Serializable list of column names; unlike most of its neighbours it does not inherit Dto, and
 * the constructor stores the caller's list as given.
 */
using System.Collections.Generic;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.ExternalData
{
   [Dto]
   public class ExternalDataColumnsResultDto
   {
      public ExternalDataColumnsResultDto(IReadOnlyList<string> columns)
      {
         Columns = columns;
      }

      public ExternalDataColumnsResultDto()
      {
      }

      [System.Text.Json.Serialization.JsonInclude]
      public IReadOnlyList<string> Columns { get; set; }
   }
}
