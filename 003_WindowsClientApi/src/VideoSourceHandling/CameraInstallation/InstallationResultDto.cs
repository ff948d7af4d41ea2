/*
 * Result of a camera or drive installation step. Each constructor fills a different subset: the
 * flag alone, the flag plus a drive error message, or a camera result alone. Whatever a
 * constructor leaves out stays false or null.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.CameraInstallation;

[Dto]
public class InstallationResultDto
{
    public InstallationResultDto(bool isInstallationUnexpectedlyFinished)
    {
        IsInstallationUnexpectedlyFinished = isInstallationUnexpectedlyFinished;
    }

    /// <summary>
    /// Chains to the flag-only constructor first and then adds the error. For example, (true, err)
    /// gives the flag true, the error set and CameraInstallationResultDto null.
    /// </summary>
    public InstallationResultDto(bool isInstallationUnexpectedlyFinished, DriveInstallationErrorMessageDto driveInstallationErrorMessageDto)
        : this(isInstallationUnexpectedlyFinished)
    {
        DriveInstallationErrorMessageDto = driveInstallationErrorMessageDto;
    }

    /// <summary>
    /// Leaves IsInstallationUnexpectedlyFinished false and DriveInstallationErrorMessageDto null.
    /// </summary>
    public InstallationResultDto(CameraInstallationResultDto cameraInstallationResultDto)
    {
        CameraInstallationResultDto = cameraInstallationResultDto;
    }

    public InstallationResultDto()
    {
    }

    [JsonInclude]
    public bool IsInstallationUnexpectedlyFinished { get; set; }

    [JsonInclude]
    public CameraInstallationResultDto CameraInstallationResultDto { get; set; }

    [JsonInclude]
    public DriveInstallationErrorMessageDto DriveInstallationErrorMessageDto { get; set; }
}
