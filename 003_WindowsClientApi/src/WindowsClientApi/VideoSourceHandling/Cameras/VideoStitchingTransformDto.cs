/*
 * Stitching variant of VideoTransformDto, tagged with discriminator 1 in polymorphic JSON. It
 * carries a time window, an id, a description and RawTransformTable, which System.Text.Json writes
 * as a Base64 string.
 */
using System;
using System.Text.Json.Serialization;

using WindowsClientApi.Common;
using WindowsClientApi.Common.UserHandling;
using WindowsClientApi.Common.UserHandling.PrincipalIdentity;

namespace WindowsClientApi.VideoSourceHandling.Cameras
{
	[Dto]
	public class VideoStitchingTransformDto
		: VideoTransformDto
	{
		public VideoStitchingTransformDto()
		{
		}

		[JsonInclude]
		public DateTime StartTime { get; set; }

		[JsonInclude]
		public DateTime EndTime { get; set; }

		[JsonInclude]
		public byte[] RawTransformTable { get; set; }

		[JsonInclude]
		public string Id { get; set; }

		[JsonInclude]
		public string Description { get; set; }
	}
}
