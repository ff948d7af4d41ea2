/*
 * Stored form of a live view profile for one camera, with the id and version passed to the DBDto
 * base.
 */
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.LiveViewStreaming
{
   [Dto]
   public class LiveViewProfileDBDto : DBDto
   {
      public LiveViewProfileDBDto()
      {
      }

      /// <summary>
      /// Both id and version are nullable, so either may be null here.
      /// </summary>
      public LiveViewProfileDBDto(
         int? id,
         int? version,
         int cameraId,
         LiveViewProfileDto profile)
         : base(id, version)
      {
         CameraId = cameraId;
         Profile = profile;
      }

      [System.Text.Json.Serialization.JsonInclude]
      public int CameraId { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public LiveViewProfileDto Profile { get; set; }
   }
}
