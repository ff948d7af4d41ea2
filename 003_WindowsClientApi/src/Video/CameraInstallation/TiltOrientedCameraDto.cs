/*
 * Describes one camera on a tilt-oriented device. It holds the device, a view area name, an
 * integer video source and an IsAddedToDatabase flag, all set once through the constructor.
 */
using System.Runtime.Serialization;

namespace WindowsClientApi.Video.CameraInstallation
{
    [DataContract]
    public class TiltOrientedCameraDto
    {
        public TiltOrientedCameraDto(
            TiltOrientedDeviceDto tiltOrientedDeviceDto,
            string viewAreaName,
            int videoSource,
            bool isAddedToDatabase)
        {
            IsAddedToDatabase = isAddedToDatabase;
            // The device argument is stored under the property VerifiedDevice, not under a name
            // that matches the parameter.
            VerifiedDevice = tiltOrientedDeviceDto;
            ViewAreaName = viewAreaName;
            VideoSource = videoSource;
        }

        [DataMember]
        public bool IsAddedToDatabase { get; private set; }

        [DataMember]
        public TiltOrientedDeviceDto VerifiedDevice { get; private set; }

        [DataMember]
        public string ViewAreaName { get; private set; }

        [DataMember]
        public int VideoSource { get; private set; }
    }
}
