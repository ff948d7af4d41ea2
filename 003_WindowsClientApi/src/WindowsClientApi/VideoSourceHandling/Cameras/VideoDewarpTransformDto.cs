/*
 * Dewarp variant of VideoTransformDto, written with discriminator 0 by the base's JsonDerivedType
 * attributes. It holds a time window and the same tilt, radial distortion and optical center
 * values as DewarpOverrideDto, but has no camera or server id.
 */
using System;
using System.Text.Json.Serialization;

using WindowsClientApi.Common;
using WindowsClientApi.Common.UserHandling;
using WindowsClientApi.Common.UserHandling.PrincipalIdentity;

namespace WindowsClientApi.VideoSourceHandling.Cameras
{
	[Dto]
	public class VideoDewarpTransformDto
		: VideoTransformDto
	{
		public VideoDewarpTransformDto()
		{
		}

		[JsonInclude]
		public DateTime StartTime { get; set; }

		[JsonInclude]
		public DateTime EndTime { get; set; }

		[JsonInclude]
		public TiltOrientationType TiltOrientationType { get; set; }

		[JsonInclude]
		public double RadialDistortionX { get; set; }

		[JsonInclude]
		public double RadialDistortionY { get; set; }

		[JsonInclude]
		public double RadialDistortionZ { get; set; }

		[JsonInclude]
		public double OpticalCenterX { get; set; }

		[JsonInclude]
		public double OpticalCenterY { get; set; }
	}
}
