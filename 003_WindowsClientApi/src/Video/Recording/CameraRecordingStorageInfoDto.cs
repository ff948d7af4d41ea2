namespace WindowsClientApi.Video.Recording
{
    using System;
    using System.Runtime.Serialization;

    using WindowsClientApi.Common;

    /// <summary>
    /// Data Transfer Object used for retrieving the camera's recording storage information.
    /// </summary>
    [DataContract]
    public class CameraRecordingStorageInfoDto : Dto
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CameraRecordingStorageInfoDto"/> class.
        /// </summary>
        /// <param name="serverId">The server id to which the camera belongs.</param>
        /// <param name="cameraId">The camera id assigned to the storage.</param>
        /// <param name="cameraName">Name of the camera.</param>
        /// <param name="driveRootPath">The path to the root of the current storage drive.</param>
        public CameraRecordingStorageInfoDto(Guid serverId, int cameraId, string cameraName, string driveRootPath)
            : base(serverId)
        {
            // serverId goes to the Dto base. The camera name and drive root path are kept exactly
            // as passed, with no null or format check, and the private setters stop outside code
            // from changing them.
            this.CameraId = cameraId;
            this.CameraName = cameraName;
            this.DriveRootPath = driveRootPath;
        }

        /// <summary>
        /// Gets the camera id.
        /// </summary>
        /// <value>
        /// The camera id.
        /// </value>
        [DataMember]
        public int CameraId { get; private set; }

        /// <summary>
        /// Gets the name of the camera.
        /// </summary>
        /// <value>
        /// The name of the camera.
        /// </value>
        [DataMember]
        public string CameraName { get; private set; }

        /// <summary>
        /// Gets the drive root path.
        /// </summary>
        /// <value>
        /// The drive root path.
        /// </value>
        [DataMember]
        public string DriveRootPath { get; private set; }
    }
}
