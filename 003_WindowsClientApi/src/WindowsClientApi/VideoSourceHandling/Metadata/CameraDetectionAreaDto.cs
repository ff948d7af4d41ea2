/*
 * Ties a camera id to a polygon of PointDto vertices; the list is stored as given, with no check
 * for null, order or point count.
 */
using System.Collections.Generic;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.Metadata
{
   [Dto]
   public class CameraDetectionAreaDto : Dto
   {
      public CameraDetectionAreaDto(int cameraId, IReadOnlyList<PointDto> detectionArea) {
         CameraId = cameraId;
         DetectionArea = detectionArea;
      }

      public CameraDetectionAreaDto() {
      }

      [System.Text.Json.Serialization.JsonInclude]
      public int CameraId { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public IReadOnlyList<PointDto> DetectionArea { get; set; }
   }
}
