/*
 * Names a camera by id and gives the local storage status that marks its storage as failed.
 */
using System.Runtime.Serialization;

namespace WindowsClientApi.Video.Recording
{
    [DataContract]
    public class FailedStorageDeviceDto
    {
        public FailedStorageDeviceDto(int cameraId, LocalStorageStatus status)
        {
            CameraId = cameraId;
            Status = status;
        }

        /// <summary>
        /// Both properties have public setters, so the values set by the constructor can be changed
        /// later.
        /// </summary>
        [DataMember]
        public int CameraId { get; set; }

        [DataMember]
        public LocalStorageStatus Status { get; set; }
    }
}
