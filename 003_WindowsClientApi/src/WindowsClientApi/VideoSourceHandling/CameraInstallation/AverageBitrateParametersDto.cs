/*
 * Pairs an on/off flag with a maximum storage space value for average bitrate; the parameterless
 * constructor serves deserialization.
 */
using System.Text.Json.Serialization;

using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.CameraInstallation
{
	[Dto]
	public class AverageBitrateParametersDto : Dto
	{
		public AverageBitrateParametersDto(bool isEnabled, int maxStorageSpace)
		{
			IsEnabled = isEnabled;
			MaxStorageSpace = maxStorageSpace;
		}

		public AverageBitrateParametersDto()
		{
		}

		[JsonInclude]
		public bool IsEnabled { get; set; }

		[JsonInclude]
		public int MaxStorageSpace { get; set; }
	}
}
