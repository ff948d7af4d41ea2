/*
 * Bundles the inputs of a smart search: a camera with its detection polygon, a time interval, and
 * minimum duration, width and height thresholds.
 */
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.Metadata
{
   [Dto]
   public class SmartSearchCriteriaDto : Dto
   {
      public SmartSearchCriteriaDto(
         CameraDetectionAreaDto cameraDetectionAreaDto,
         SearchIntervalDto searchIntervalDto) {
         CameraDetectionArea = cameraDetectionAreaDto;
         // Only the area and the interval are set here; MinimumDuration, MinimumWidth and
         // MinimumHeight stay 0 unless they are assigned through their properties or read from
         // JSON.
         SearchInterval = searchIntervalDto;
      }

      public SmartSearchCriteriaDto()
      {
      }

      [System.Text.Json.Serialization.JsonInclude]
      public CameraDetectionAreaDto CameraDetectionArea { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public SearchIntervalDto SearchInterval { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public int MinimumDuration { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public double MinimumWidth { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public double MinimumHeight { get; set; }
   }
}
