/*
 * Pairs one camera id with its local storage status as a serializable result, both set by the
 * constructor.
 */
using System.Runtime.Serialization;

namespace WindowsClientApi.VideoSourceHandling.Recording
{
    [DataContract]
    public class FailoverStorageResultDto
    {
        public FailoverStorageResultDto(int cameraId, LocalStorageStatus status)
        {
            CameraId = cameraId;
            Status = status;
        }

        [DataMember]
        public int CameraId { get; set; }

        [DataMember]
        public LocalStorageStatus Status { get; set; }
    }
}
