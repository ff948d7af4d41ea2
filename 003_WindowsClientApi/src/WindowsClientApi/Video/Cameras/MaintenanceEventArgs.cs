namespace WindowsClientApi.Video.Cameras
{
    using System.Runtime.Serialization;
    using Common;
    using DeviceHandling.Devices;

    /// <summary>
    /// Event args sent when a camera's maintenance status changes.
    /// </summary>
    [DataContract]
    public class MaintenanceEventArgs : ServerEventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MaintenanceEventArgs"/> class.
        /// </summary>
        /// <param name="cameraDatabaseId">Camera database id</param>
        /// <param name="maintenanceStatus">Camera maintenance status</param>
        public MaintenanceEventArgs(int cameraDatabaseId, MaintenanceStatus maintenanceStatus)
        {
            // Same shape as CameraNetworkStatusEventArgs: only the camera's database id and the
            // new status are sent, and both are fixed after construction.
            CameraDatabaseId = cameraDatabaseId;
            Status = maintenanceStatus;
        }

        /// <summary>
        /// Gets the camera database id.
        /// </summary>
        [DataMember]
        public int CameraDatabaseId { get; private set; }

        /// <summary>
        /// Gets the camera maintenance status.
        /// </summary>
        [DataMember]
        public MaintenanceStatus Status { get; private set; }
    }
}
