/*
 * Event payload listing the ids of cameras to reconnect.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.LiveViewStreaming
{
   [Dto]
   public class ReconnectCamerasDtoEventArgs : ServerEventArgs
   {
      public ReconnectCamerasDtoEventArgs(IReadOnlyList<int> cameraIds) {
         // ToList copies the ids, so later changes to the caller's list are not seen; a null list
         // makes ToList throw ArgumentNullException.
         CameraIds = new ReadOnlyCollection<int>(cameraIds.ToList());
      }

      public ReconnectCamerasDtoEventArgs()
      {
      }

      [System.Text.Json.Serialization.JsonInclude]
      public ReadOnlyCollection<int> CameraIds { get; set; }
   }
}
