/*
 * Bundles the outcome of adding a camera with installation error codes into one serializable
 * result; both values come only from the constructor and have private setters.
 */
namespace WindowsClientApi.Video.CameraInstallation
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Used to transfer the result of a camera installation operation.
    /// </summary>
    [DataContract]
    public class CameraInstallationResultDto
    {
        /// <summary>
        /// Stores both arguments as given, with no null checks, so either member may be null.
        /// </summary>
        public CameraInstallationResultDto(AddCameraResultDto addCameraResultDto, InstallationErrorCodesDto installationErrorCodes)
        {
            this.AddCameraResultDto = addCameraResultDto;
            this.InstallationErrorCodes = installationErrorCodes;
        }

        [DataMember]
        public AddCameraResultDto AddCameraResultDto { get; private set; }

        [DataMember]
        public InstallationErrorCodesDto InstallationErrorCodes { get; private set; }
    }
}
