/*
 * Eight independent flags, two for each image health condition (block, blur, redirect, under
 * exposure): one for raising an alarm and one for a mobile notification. All default to false, and
 * the class has no constructor besides the implicit one.
 */
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.ImageHealth
{
   [Dto]
   public class ImageHealthCameraSettingsDto
   {
      [System.Text.Json.Serialization.JsonInclude]
      public bool BlockRaiseAlarmEnabled { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public bool BlockMobileNotificationEnabled { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public bool BlurRaiseAlarmEnabled { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public bool BlurMobileNotificationEnabled { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public bool RedirectRaiseAlarmEnabled { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public bool RedirectMobileNotificationEnabled { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public bool UnderExposureRaiseAlarmEnabled { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public bool UnderExposureMobileNotificationEnabled { get; set; }
   }
}
