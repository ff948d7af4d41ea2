/*
 * Carries the id and version of a stored live view profile entity together with a VideoProfileDto.
 */
using WindowsClientApi.Common;
using WindowsClientApi.Streaming.MediaStreaming;

namespace WindowsClientApi.VideoSourceHandling.LiveViewStreaming
{
   [Dto]
   public class UpdateLiveViewProfileDBDto
   {
      public UpdateLiveViewProfileDBDto(
         int profileEntityId,
         int profileEntityVersion,
         VideoProfileDto videoProfile)
      {
         ProfileEntityId = profileEntityId;
         // Unlike in LiveViewProfileDBDto, the id and version here are plain ints, so they cannot
         // be null and default to 0 after parameterless construction.
         ProfileEntityVersion = profileEntityVersion;
         VideoProfile = videoProfile;
      }

      public UpdateLiveViewProfileDBDto()
      {
      }

      [System.Text.Json.Serialization.JsonInclude]
      public int ProfileEntityId { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public int ProfileEntityVersion { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public VideoProfileDto VideoProfile { get; set; }
   }
}
