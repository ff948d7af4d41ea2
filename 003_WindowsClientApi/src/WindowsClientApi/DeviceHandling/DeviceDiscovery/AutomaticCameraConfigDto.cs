/*
 * Pairs an AutomaticCameraImportDto status with the list of discovered cameras. Both are settable
 * and serialized as data members.
 */
namespace WindowsClientApi.DeviceHandling.DeviceDiscovery
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using WindowsClientApi.Common;

    [DataContract]
    public class AutomaticCameraConfigDto : Dto
    {
        [DataMember]
        public AutomaticCameraImportDto AutomaticImportPossible { get; set; }

        [DataMember]
        public IList<DiscoveredCameraDto> DiscoveredCameras { get; set; }
    }
}
