/*
 * Pairs a live view type with the VideoProfileDto to use for it; LiveViewProfileDBDto wraps this
 * object with a camera id and a record id and version.
 */
using WindowsClientApi.Common;
using WindowsClientApi.Streaming.MediaStreaming;

namespace WindowsClientApi.VideoSourceHandling.LiveViewStreaming
{
   [Dto]
   public class LiveViewProfileDto
   {
      public LiveViewProfileDto(LiveViewTypeDto viewType, VideoProfileDto videoProfile)
      {
         ViewType = viewType;
         VideoProfile = videoProfile;
      }

      public LiveViewProfileDto() {
      }

      [System.Text.Json.Serialization.JsonInclude]
      public LiveViewTypeDto ViewType { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public VideoProfileDto VideoProfile { get; set; }
   }
}
