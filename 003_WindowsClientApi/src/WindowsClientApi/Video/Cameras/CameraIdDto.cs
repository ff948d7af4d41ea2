namespace WindowsClientApi.Video.Cameras
{
    using System;
    using System.Runtime.Serialization;
    using Common;

    /// <summary>
    /// Camera Dto with name.
    /// </summary>
    [DataContract]
    public class CameraIdDto : Dto
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CameraIdDto"/> class.
        /// </summary>
        /// <param name="serverId">
        /// ServerId for camera.
        /// </param>
        /// <param name="cameraId">
        /// Camera id for camera.
        /// </param>
        public CameraIdDto(Guid serverId, int cameraId)
            : base(serverId)
        {
            // The server id is held by the Dto base, so the pair of server id and CameraId is what
            // identifies the camera.
            CameraId = cameraId;
        }

        /// <summary>
        /// Camera Id.
        /// </summary>
        [DataMember]
        public int CameraId { get; set; }
    }
}
