/*
 * Gives the StartTime to EndTime window in which a removable overlay is enabled on one camera; it
 * is filled only by setters or deserialization.
 */
using System;
using System.Text.Json.Serialization;

using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.Cameras
{
	[Dto]
	public class RemovableOverlayEnabledDto : Dto
	{
		//EndTime == DateTime.MinValue is max time
		public RemovableOverlayEnabledDto()
		{
		}

		[JsonInclude]
		public int CameraId { get; set; }

		[JsonInclude]
		public DateTime StartTime { get; set; }

		[JsonInclude]
		public DateTime EndTime { get; set; }
	}
}
