/*
 * Start and end times bounding a smart search; both keep the Kind they arrive with, and nothing
 * checks that the start precedes the end.
 */
using System;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.Metadata
{
   [Dto]
   public class SearchIntervalDto : Dto
   {
      public SearchIntervalDto(DateTime startTime, DateTime endTime) {
         StartTime = startTime;
         EndTime = endTime;
      }

      public SearchIntervalDto()
      {
      }

      [System.Text.Json.Serialization.JsonInclude]
      public DateTime StartTime { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public DateTime EndTime { get; set; }
   }
}
