/*
 * Serializable frame holding format and frame type codes, sync point and pre-roll flags, a
 * timestamp and the payload bytes. Only a parameterless constructor exists, so every field is set
 * through properties; Data is written as Base64 by System.Text.Json.
 */
using System;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.LiveSnapshot
{
   [Dto]
   public class MediaFrameDto : Dto
   {
      [System.Text.Json.Serialization.JsonInclude]
      public int MajorFormat { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public bool IsSyncPoint { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public int FrameType { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public bool PreRoll { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public DateTime DateTime { get; set; }

      [System.Text.Json.Serialization.JsonInclude]
      public byte[] Data { get; set; }

      public MediaFrameDto() : base()
      {
      }
   }
}
