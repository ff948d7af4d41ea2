/*
 * Time span of one smart search result, given by start and end times; the constructor takes start
 * first even though EndTime is declared first, and nothing checks that one follows the other.
 */
using System;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.Metadata
{
    [Dto]
    public class MetadataSmartSearchResultDto : Dto
    {
       public MetadataSmartSearchResultDto(DateTime startTime, DateTime endTime) {
          StartTime = startTime;
          EndTime = endTime;
       }

       public MetadataSmartSearchResultDto()
       {
       }

       [System.Text.Json.Serialization.JsonInclude]
       public DateTime EndTime { get; set; }

       [System.Text.Json.Serialization.JsonInclude]
       public DateTime StartTime { get; set; }
    }
}
