/*
 * Reports one discovery event for a camera. It carries the camera's data, whether the camera was
 * added, removed, cached, updated or only given as information, and which discovery type produced
 * it. All three values are fixed by the constructor, and the class does not derive from Dto.
 */
namespace WindowsClientApi.DeviceHandling.DeviceDiscovery
{
    using System.Runtime.Serialization;

    [DataContract]
    public class DiscoveredCameraResultDto
    {
        public DiscoveredCameraResultDto(DiscoveredCameraDto discoveredCameraDto, DiscoveryResultTypeDto resultType, DiscoveryTypeDto discoveryType)
        {
            DiscoveredCameraDto = discoveredCameraDto;
            ResultTypeDto = resultType;
            DiscoveryTypeDto = discoveryType;
        }

        [DataMember]
        public DiscoveredCameraDto DiscoveredCameraDto { get; private set; }

        [DataMember]
        public DiscoveryResultTypeDto ResultTypeDto { get; private set; }

        [DataMember]
        public DiscoveryTypeDto DiscoveryTypeDto { get; private set; }
    }
}
