/*
 * Serializable record of one step in a redaction run: which camera, how far the run has got, the
 * frame time, and the bounding boxes found in that frame, each a MetadataBoundingBoxDto.
 */
using System;
using System.Collections.ObjectModel;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.Metadata
{
   [Dto]
   public class MetadataVideoRedactionPartialResultDto : Dto
   {
      public MetadataVideoRedactionPartialResultDto(
         int cameraId,
         double progress,
         DateTime frameTimeStamp,
         Collection<MetadataBoundingBoxDto> metadataBoundingBoxes)
      {
         CameraId = cameraId;
         Progress = progress;
         FrameTimeStamp = frameTimeStamp;
         // Stores the caller's collection itself, not a copy, so boxes added to it afterwards also
         // appear in this object and in its JSON.
         MetadataBoundingBoxes = metadataBoundingBoxes;
      }

      public MetadataVideoRedactionPartialResultDto()
      {
      }

      [System.Text.Json.Serialization.JsonInclude]
      public int CameraId { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public double Progress { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public DateTime FrameTimeStamp { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public Collection<MetadataBoundingBoxDto> MetadataBoundingBoxes { get; set; }
   }
}
