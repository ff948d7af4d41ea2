/*
 * Combines an AddCameraResultDto with an InstallationErrorCodesDto so that one serialized object
 * reports a camera installation. Both may be null when built through the parameterless
 * deserialization constructor.
 */
using System.Text.Json.Serialization;

using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.CameraInstallation;

[Dto]
public class CameraInstallationResultDto
{
	public CameraInstallationResultDto(AddCameraResultDto addCameraResultDto, InstallationErrorCodesDto installationErrorCodes)
	{
		AddCameraResultDto = addCameraResultDto;
		InstallationErrorCodes = installationErrorCodes;
	}

	public CameraInstallationResultDto() //Deserialization
	{
	}

	[JsonInclude]
	public AddCameraResultDto AddCameraResultDto { get; set; }

	[JsonInclude]
	public InstallationErrorCodesDto InstallationErrorCodes { get; set; }
}
