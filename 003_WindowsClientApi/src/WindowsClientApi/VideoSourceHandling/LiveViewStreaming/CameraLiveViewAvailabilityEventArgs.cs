/*
 * Event payload carrying live view availability for a set of cameras, one
 * CameraLiveViewAvailabilityInfoDto per camera.
 */
using System.Collections.Generic;
using Axis.Core.Contracts;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.LiveViewStreaming
{
   [Dto]
   public class CameraLiveViewAvailabilityEventArgs : ServerEventArgs
   {
      public CameraLiveViewAvailabilityEventArgs(
         IReadOnlyCollection<CameraLiveViewAvailabilityInfoDto> availabilityInfo) {
         // Only this constructor checks the collection with Parameter.RequiresNotNull; an instance
         // made by the parameterless constructor has a null AvailabilityInfo until it is set.
         Parameter.RequiresNotNull(availabilityInfo);
         AvailabilityInfo = availabilityInfo;
      }

      /// <summary>
      /// Constructor required since the class is serializable through JSON.
      /// </summary>
      public CameraLiveViewAvailabilityEventArgs()
      {
      }

      [System.Text.Json.Serialization.JsonInclude]
      public IReadOnlyCollection<CameraLiveViewAvailabilityInfoDto> AvailabilityInfo { get; set; }
   }
}
