/*
 * One intermediate report of a smart search: the camera id, the progress, and one result time span
 * in a MetadataSmartSearchResultDto.
 */
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.Metadata
{
   [Dto]
   public class MetadataSmartSearchPartialResultDto : Dto
   {
      public MetadataSmartSearchPartialResultDto(
         int cameraId,
         double progress,
         MetadataSmartSearchResultDto metadataSmartSearchResultDto)
      {
         CameraId = cameraId;
         Progress = progress;
         // The nested result is stored by reference; it may be null when built by the
         // parameterless constructor or read from JSON without it.
         MetadataSmartSearchResult = metadataSmartSearchResultDto;
      }

      public MetadataSmartSearchPartialResultDto()
      {
      }

      [System.Text.Json.Serialization.JsonInclude]
      public int CameraId { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public double Progress { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public MetadataSmartSearchResultDto MetadataSmartSearchResult { get; set; }
   }
}
