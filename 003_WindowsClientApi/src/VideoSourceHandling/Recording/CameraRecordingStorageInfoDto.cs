using System;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;


namespace WindowsClientApi.VideoSourceHandling.Recording
{
    /// <summary>
    /// Information of camera that required to perform recording download operation.   
    /// </summary>
    [DtoAttribute]
    public class CameraRecordingStorageInfoDto : Dto
    {

        /// <summary>
        /// The server id goes to the Dto base. CameraName and DriveRootPath are stored as given,
        /// not validated.
        /// </summary>
        public CameraRecordingStorageInfoDto(Guid serverId, int cameraId, string cameraName, string driveRootPath) : base(serverId)
        {
            CameraId = cameraId;
            CameraName = cameraName;
            DriveRootPath = driveRootPath;
        }

        /// <summary>
        /// Leaves the base server id at its default and both strings null.
        /// </summary>
        public CameraRecordingStorageInfoDto()
        {
        }

        /// <summary>
        /// Camera database identifier.
        /// </summary>
        [JsonInclude]
        public int CameraId { get; set; }

        /// <summary>
        /// Camera name used to generate directory.
        /// </summary>
        [JsonInclude]
        public string CameraName { get; set; }

        /// <summary>
        /// Storage drive path.
        /// </summary>
        [JsonInclude]
        public string DriveRootPath { get; set; }

    }
}
