namespace WindowsClientApi.Video.CameraInstallation
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Used to transfer an error message in case recording storage initialization fails during the camera installation operation.
    /// </summary>
    [DataContract]
    public class DriveInstallationErrorMessageDto
    {
        /// <summary>
        /// RootPath names the recording storage root whose initialization failed. It is stored
        /// unchecked.
        /// </summary>
        public DriveInstallationErrorMessageDto(string rootPath)
        {
            this.RootPath = rootPath;
        }

        [DataMember]
        public string RootPath { get; private set; }
    }
}
