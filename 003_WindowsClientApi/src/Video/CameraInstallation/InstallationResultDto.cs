/*
 * Result of an installation, built in one of two shapes. One shape is an unexpected-finish flag
 * with an optional drive installation error message. The other is a camera installation result.
 * Whichever constructor is used, the members of the other shape stay at their defaults, false or
 * null.
 */
using System.Runtime.Serialization;

namespace WindowsClientApi.Video.CameraInstallation
{
    [DataContract]
    public class InstallationResultDto
    {
        public InstallationResultDto(bool isInstallationUnexpectedlyFinished)
        {
            IsInstallationUnexpectedlyFinished = isInstallationUnexpectedlyFinished;
        }

        /// <summary>
        /// Chains to the flag-only constructor and then adds the drive error message, which may
        /// itself be null.
        /// </summary>
        public InstallationResultDto(
            bool isInstallationUnexpectedlyFinished,
            DriveInstallationErrorMessageDto driveInstallationErrorMessageDto)
            : this(isInstallationUnexpectedlyFinished)
        {
            DriveInstallationErrorMessageDto = driveInstallationErrorMessageDto;
        }

        /// <summary>
        /// Sets only the camera result, leaving IsInstallationUnexpectedlyFinished false and the
        /// drive error message null.
        /// </summary>
        public InstallationResultDto(CameraInstallationResultDto cameraInstallationResultDto)
        {
            CameraInstallationResultDto = cameraInstallationResultDto;
        }

        private InstallationResultDto()
        {
        }

        [DataMember]
        public bool IsInstallationUnexpectedlyFinished { get; private set; }

        [DataMember]
        public CameraInstallationResultDto CameraInstallationResultDto { get; private set; }

        [DataMember]
        public DriveInstallationErrorMessageDto DriveInstallationErrorMessageDto { get; private set; }
    }
}
