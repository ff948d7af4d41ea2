/*
 * Carries a camera id and a progress value as a serializable message; the parameterless
 * constructor lets System.Text.Json create it before filling both JsonInclude properties.
 */
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.Metadata
{
   [Dto]
   public class MetadataProgressResultDto : Dto {
      public MetadataProgressResultDto(int cameraId, double progress)
      {
         CameraId = cameraId;
         Progress = progress;
      }

      public MetadataProgressResultDto()
      {
      }

      [System.Text.Json.Serialization.JsonInclude]
      public int CameraId { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public double Progress { get; set; }
   }
}
