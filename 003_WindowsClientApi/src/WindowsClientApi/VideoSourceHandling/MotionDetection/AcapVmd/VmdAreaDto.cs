/*
 * Polygon given as a mutable list of PointDto vertices, reused from the metadata namespace; the
 * constructor keeps the caller's list instead of copying it.
 */
using System.Collections.Generic;
using WindowsClientApi.Common;
using WindowsClientApi.VideoSourceHandling.Metadata;

namespace WindowsClientApi.VideoSourceHandling.MotionDetection.AcapVmd
{
   [Dto]
   public class VmdAreaDto
   {
      public VmdAreaDto(IList<PointDto> points)
      {
         Points = points;
      }

      public VmdAreaDto()
      {
      }

      [System.Text.Json.Serialization.JsonInclude]
      public IList<PointDto> Points { get; set; }
   }
}
