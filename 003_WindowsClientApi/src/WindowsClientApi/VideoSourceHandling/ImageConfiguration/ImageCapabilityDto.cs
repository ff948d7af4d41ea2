using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.ImageConfiguration
{
   /// <summary>
   /// Base of the four capability kinds. The discriminators 0 to 3 are part of the JSON, so keep
   /// them stable. The class is not abstract, so a plain instance holding only the two flags is
   /// possible.
   /// </summary>
   [Dto]
   [JsonDerivedType(typeof(BoolCapabilityDto), 0)]
   [JsonDerivedType(typeof(IntegerCapabilityDto), 1)]
   [JsonDerivedType(typeof(SelectableStringCapabilityDto), 2)]
   [JsonDerivedType(typeof(StringCapabilityDto), 3)]
   public class ImageCapabilityDto : Dto
   {
      /// <summary>
      /// Gets the value representing whether a capability is supported or not.
      /// </summary>
      /// <value>
      /// <c>true</c> if the capability is supported, otherwise <c>false</c>.
      /// </value>
      [System.Text.Json.Serialization.JsonInclude]
      public bool IsSupported { get; set; }

      /// <summary>
      /// Gets the value representing whether a capability is read-only or not.
      /// </summary>
      /// <value>
      /// <c>true</c> if the capability is read-only, otherwise <c>false</c>.
      /// </value>
      [System.Text.Json.Serialization.JsonInclude]
      public bool IsReadOnly { get; set; }
   }
}
