/*
 * Records each camera installation failure as an independent boolean flag, so several failures can
 * be reported at once. There is only a parameterless constructor, so every flag starts false until
 * it is set or deserialized.
 */
using System.Text.Json.Serialization;

using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.CameraInstallation;

[Dto]
public class InstallationErrorCodesDto
{
	public InstallationErrorCodesDto() //Deserialization
	{
	}

	[JsonInclude]
	public bool Canceled { get; set; }

	[JsonInclude]
	public bool CameraNotAdded { get; set; }

	[JsonInclude]
	public bool VmdInstallationFailed { get; set; }

	[JsonInclude]
	public bool GettingVmdConfigurationFailed { get; set; }

	[JsonInclude]
	public bool MotionDetectionConfigurationFailed { get; set; }

	[JsonInclude]
	public bool CaptureFrequencyConfigurationFailed { get; set; }

	[JsonInclude]
	public bool FailedToSetCameraPassword { get; set; }

	[JsonInclude]
	public bool MetadataInstallationFailed { get; set; }

	[JsonInclude]
	public bool DuplicateDevice { get; set; }

	[JsonInclude]
	public bool MaxVideoSourcesReached { get; set; }
}
