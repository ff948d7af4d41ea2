/*
 * Describes one camera of a verified device: which video source of that device it is, its view
 * area name, and whether it is already in the database.
 */
namespace WindowsClientApi.DeviceHandling.DeviceDiscovery
{
    using System.Runtime.Serialization;
    using WindowsClientApi.DeviceHandling.DeviceCredentials;

    [DataContract]
    public class VerifiedCameraDto
    {
        /// <summary>
        /// Constructor parameters come in a different order from the properties. Values are stored
        /// unchecked and afterwards change only through deserialization.
        /// </summary>
        public VerifiedCameraDto(
            VerifiedDeviceDto verifiedDevice,
            int videoSource,
            string viewAreaName,
            bool isAddedToDatabase)
        {
            VerifiedDevice = verifiedDevice;
            VideoSource = videoSource;
            ViewAreaName = viewAreaName;
            IsAddedToDatabase = isAddedToDatabase;
        }

        [DataMember]
        public VerifiedDeviceDto VerifiedDevice { get; private set; }

        [DataMember]
        public string ViewAreaName { get; private set; }

        [DataMember]
        public int VideoSource { get; private set; }

        [DataMember]
        public bool IsAddedToDatabase { get; private set; }
    }
}
