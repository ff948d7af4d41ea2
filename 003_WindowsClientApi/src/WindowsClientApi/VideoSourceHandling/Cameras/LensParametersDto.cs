/*
 * Holds lens values: three radial distortion values and an optical center given as X and Y. It has
 * no Dto base and carries no server or camera id; the parameterless constructor serves
 * deserialization.
 */
using System.Text.Json.Serialization;

using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.Cameras
{
	[Dto]
	public class LensParametersDto
	{
		public LensParametersDto(double radialDistortionX, double radialDistortionY, double radialDistortionZ, double opticalCenterX, double opticalCenterY)
		{
			RadialDistortionX = radialDistortionX;
			RadialDistortionY = radialDistortionY;
			RadialDistortionZ = radialDistortionZ;
			OpticalCenterX = opticalCenterX;
			OpticalCenterY = opticalCenterY;
		}

		public LensParametersDto() //Deserialization
		{
		}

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
