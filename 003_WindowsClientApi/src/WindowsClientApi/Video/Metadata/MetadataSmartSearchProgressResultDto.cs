/*
 * Carries a metadata smart search progress value for one camera as a serializable data contract.
 */
using System;
using System.Runtime.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Video.Metadata
{
    [DataContract]
    public class MetadataSmartSearchProgressResultDto : Dto
    {
        /// <summary>
        /// No server id is passed, so the parameterless base Dto constructor runs.
        /// </summary>
        public MetadataSmartSearchProgressResultDto(int cameraId, double progress)
        {
            CameraId = cameraId;
            Progress = progress;
        }

        [DataMember]
        public int CameraId { get; set; }

        [DataMember]
        public double Progress { get; set; }
    }
}
