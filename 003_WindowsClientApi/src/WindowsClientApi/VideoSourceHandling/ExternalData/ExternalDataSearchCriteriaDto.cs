/*
 * Describes an external data search: a server given by id and name, a time window, free search
 * text, and the data sources to query, each a SearchDataSourceDto.
 */
using System;
using System.Collections.Generic;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.ExternalData
{
   /// <summary>
   /// External Data Search Criteria.
   /// </summary>
   [Dto]
   public class ExternalDataSearchCriteriaDto : Dto
   {
      public ExternalDataSearchCriteriaDto()
      {
      }

      /// <summary>
      /// serverId is handed to the Dto base constructor, while the parameterless constructor used
      /// for JSON passes none. The start and end times keep whatever Kind they arrive with, unlike
      /// ExternalDataAddedEventArgs, which forces Utc.
      /// </summary>
      public ExternalDataSearchCriteriaDto(Guid serverId, string serverName, DateTime startTimeUtc, DateTime endTimeUtc, string searchText, IReadOnlyList<SearchDataSourceDto> searchDataSources) : base(serverId)
      {
         ServerName = serverName;
         StartTimeUtc = startTimeUtc;
         EndTimeUtc = endTimeUtc;
         SearchText = searchText;
         SearchDataSources = searchDataSources;
      }

      [System.Text.Json.Serialization.JsonInclude]
      public string ServerName { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public DateTime StartTimeUtc { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public DateTime EndTimeUtc { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public string SearchText { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public IReadOnlyList<SearchDataSourceDto> SearchDataSources { get; set; }
   }
}
