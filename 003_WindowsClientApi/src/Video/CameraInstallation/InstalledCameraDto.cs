/*
 * Identifies a camera added on a server by its integer id and its name. The server id is passed to
 * the Dto base constructor.
 */
using System;
using System.Runtime.Serialization;

using WindowsClientApi.Common;

namespace WindowsClientApi.Video.CameraInstallation
{
    [DataContract]
    public class InstalledCameraDto : Dto
    {
        public InstalledCameraDto(Guid serverId, int cameraId, string cameraName)
            : base(serverId)
        {
            CameraId = cameraId;
            CameraName = cameraName;
        }

        [DataMember]
        public int CameraId { get; private set; }

        [DataMember]
        public string CameraName { get; private set; }
    }
}
