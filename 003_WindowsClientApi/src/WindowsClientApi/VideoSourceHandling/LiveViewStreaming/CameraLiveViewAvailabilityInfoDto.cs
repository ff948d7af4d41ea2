/*
 * Pairs one camera id with its live view availability.
 */
using Axis.Core.Contracts;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.LiveViewStreaming
{
   [Dto]
   public class CameraLiveViewAvailabilityInfoDto
   {
      public CameraLiveViewAvailabilityInfoDto(IdDto camera, CameraLiveViewAvailabilityDto availability) {
         // Only the camera goes through Parameter.RequiresNotNull; the availability is stored
         // unchecked, and the parameterless constructor checks nothing.
         Parameter.RequiresNotNull(camera);
         Camera = camera;
         Availability = availability;
      }

      public CameraLiveViewAvailabilityInfoDto() {
      }

      [System.Text.Json.Serialization.JsonInclude]
      public IdDto Camera { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public CameraLiveViewAvailabilityDto Availability { get; set; }
   }
}
