/*
 * String capability offering a fixed list of SelectableStringDto choices; no list is created, so
 * SelectableStrings stays null until it is set or read from JSON.
 */
using System.Collections.Generic;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.ImageConfiguration
{
   [Dto]
   public class SelectableStringCapabilityDto : ImageCapabilityDto
   {
      [System.Text.Json.Serialization.JsonInclude]
      public IReadOnlyList<SelectableStringDto> SelectableStrings { get; set; }

      public SelectableStringCapabilityDto()
      {
      }
   }
}
