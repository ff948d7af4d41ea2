/*
 * Packages one snapshot from a camera: the camera id, a MediaFrameDto, and the media type as raw
 * bytes.
 */
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.LiveSnapshot
{
   [Dto]
   public class EncodedSnapshotDto : Dto
   {
      public EncodedSnapshotDto(
         int cameraId,
         MediaFrameDto mediaFrame,
         byte[] mediaType)
      {
         CameraId = cameraId;
         MediaFrame = mediaFrame;
         // The media type array is stored by reference, not copied; System.Text.Json writes byte[]
         // as Base64 text.
         MediaType = mediaType;
      }

      public EncodedSnapshotDto()
      {
      }

      [System.Text.Json.Serialization.JsonInclude]
      public int CameraId { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public byte[] MediaType { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public MediaFrameDto MediaFrame { get; set; }
   }
}
