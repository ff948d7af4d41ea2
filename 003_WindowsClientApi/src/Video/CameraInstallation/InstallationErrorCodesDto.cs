/*
 * A set of independent failure flags for a camera installation, one flag per failure kind. Nothing
 * ties the flags to one another, so several may be true at once. A new instance has every flag
 * false until a caller sets them.
 */
using System.Runtime.Serialization;

namespace WindowsClientApi.Video.CameraInstallation
{
    [DataContract]
    public class InstallationErrorCodesDto
    {
        [DataMember]
        public bool Canceled { get; set; }

        [DataMember]
        public bool CameraNotAdded { get; set; }

        [DataMember]
        public bool VmdInstallationFailed { get; set; }

        [DataMember]
        public bool GettingVmdConfigurationFailed { get; set; }

        [DataMember]
        public bool MotionDetectionConfigurationFailed { get; set; }

        [DataMember]
        public bool CaptureFrequencyConfigurationFailed { get; set; }

        [DataMember]
        public bool FailedToSetCameraPassword { get; set; }

        [DataMember]
        public bool MetadataInstallationFailed { get; set; }

        /// <summary>
        /// DuplicateDevice and MaxVideoSourcesReached are plain booleans like the rest. Nothing
        /// here stops them from being set together with Canceled.
        /// </summary>
        [DataMember]
        public bool DuplicateDevice { get; set; }

        [DataMember]
        public bool MaxVideoSourcesReached { get; set; }
    }
}
