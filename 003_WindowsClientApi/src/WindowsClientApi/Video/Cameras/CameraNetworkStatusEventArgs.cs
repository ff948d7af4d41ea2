namespace WindowsClientApi.Video.Cameras
{
    using System.Runtime.Serialization;
    using Common;
    using DeviceHandling.Devices;

    /// <summary>
    /// Event args sent when a camera's network status changes.
    /// </summary>
    [DataContract]
    public class CameraNetworkStatusEventArgs : ServerEventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CameraNetworkStatusEventArgs"/> class.
        /// </summary>
        /// <param name="cameraDatabaseId">Camera database id</param>
        /// <param name="networkStatus">Camera network status</param>
        public CameraNetworkStatusEventArgs(int cameraDatabaseId, NetworkStatus networkStatus)
        {
            // Only the id and the new status are carried, not the camera itself. Listeners that
            // need more resolve it from CameraDatabaseId. Both values are fixed after
            // construction.
            CameraDatabaseId = cameraDatabaseId;
            NetworkStatus = networkStatus;
        }

        /// <summary>
        /// Gets the camera database id.
        /// </summary>
        [DataMember]
        public int CameraDatabaseId { get; private set; }

        /// <summary>
        /// Gets the camera network status.
        /// </summary>
        [DataMember]
        public NetworkStatus NetworkStatus { get; private set; }
    }
}
