/*
 * Two-dimensional point made of doubles, used as a vertex by CameraDetectionAreaDto and by
 * VmdAreaDto polygons; no range is enforced.
 */
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.Metadata
{
   [Dto]
   public class PointDto : Dto
   {
      public PointDto(double x, double y)
      {
         X = x;
         Y = y;
      }

      public PointDto()
      {
      }

      [System.Text.Json.Serialization.JsonInclude]
      public double X { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public double Y { get; set; }
   }
}
