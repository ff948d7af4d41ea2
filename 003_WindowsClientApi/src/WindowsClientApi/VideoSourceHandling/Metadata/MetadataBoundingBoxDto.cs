/*
 * One object's bounding box in a frame: an object id plus four edge coordinates as doubles.
 */
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.Metadata
{
   [Dto]
   public class MetadataBoundingBoxDto : Dto
   {
      public MetadataBoundingBoxDto(
         int objectId,
         double top,
         double left,
         double bottom,
         double right)
      {
         ObjectId = objectId;
         Top = top;
         Bottom = bottom;
         Left = left;
         // Parameters come as top, left, bottom, right, which differs from the property order; new
         // MetadataBoundingBoxDto(7, 0.1, 0.2, 0.5, 0.6) gives Top 0.1, Left 0.2, Bottom 0.5,
         // Right 0.6.
         Right = right;
      }

      public MetadataBoundingBoxDto()
      {
      }

      [System.Text.Json.Serialization.JsonInclude]
      public int ObjectId { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public double Top { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public double Bottom { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public double Left { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public double Right { get; set; }
   }
}
