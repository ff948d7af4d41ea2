/*
 * Holds the root path of a drive for an installation error message; the parameterless constructor
 * serves deserialization and leaves RootPath null.
 */
using System.Text.Json.Serialization;

using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.CameraInstallation
{
	[Dto]
	public class DriveInstallationErrorMessageDto
	{
		public DriveInstallationErrorMessageDto(string rootPath)
		{
			RootPath = rootPath;
		}

		public DriveInstallationErrorMessageDto() //Deserialization
		{
		}

		[JsonInclude]
		public string RootPath { get; set; }
	}
}
