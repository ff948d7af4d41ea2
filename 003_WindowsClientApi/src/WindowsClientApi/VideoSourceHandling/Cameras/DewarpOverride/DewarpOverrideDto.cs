/*
 * Carries a dewarp override for one camera: a tilt orientation, three radial distortion values and
 * an optical center given as X and Y, the same lens values held by LensParametersDto. The full
 * constructor hands the server id to the Dto base and copies the rest as given.
 */
using System;
using System.Text.Json.Serialization;

using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.Cameras.DewarpOverride
{
	public class DewarpOverrideDto : Dto
	{
		/// <summary>
		/// No value is range-checked, so doubles such as NaN or infinity are stored unchanged.
		/// </summary>
		public DewarpOverrideDto(TiltOrientationType tiltOrientation, int cameraId, Guid serverId, double radialDistortionX, double radialDistortionY, double radialDistortionZ, double opticalCenterX, double opticalCenterY) : base(serverId)
		{
			TiltOrientation = tiltOrientation;
			CameraId = cameraId;
			RadialDistortionX = radialDistortionX;
			RadialDistortionY = radialDistortionY;
			RadialDistortionZ = radialDistortionZ;
			OpticalCenterX = opticalCenterX;
			OpticalCenterY = opticalCenterY;
		}

		public DewarpOverrideDto()
		{
		}

		[JsonInclude]
		public TiltOrientationType TiltOrientation { get; set; }

		[JsonInclude]
		public int CameraId { get; set; }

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
