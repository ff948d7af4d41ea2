/*
 * Motion detection area setup: one include polygon and a list of polygons to exclude, each a
 * VmdAreaDto; the list is mutable and stored by reference.
 */
using System.Collections.Generic;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.MotionDetection.AcapVmd
{
   [Dto]
   public class VmdAreaConfigurationDto
   {
      public VmdAreaConfigurationDto(VmdAreaDto includeArea, IList<VmdAreaDto> excludeAreas)
      {
         IncludeArea = includeArea;
         ExcludeAreas = excludeAreas;
      }

      public VmdAreaConfigurationDto()
      {
      }

      [System.Text.Json.Serialization.JsonInclude]
      public VmdAreaDto IncludeArea { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public IList<VmdAreaDto> ExcludeAreas { get; set; }
   }
}
