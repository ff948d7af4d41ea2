/*
 * Data contract for a camera record in recording storage, holding its name, device id and
 * maintenance status. Every constructor that takes an id passes it to the DBDto base with null as
 * the second argument; the id-only and parameterless forms leave Name null and DeviceId zero.
 */
using System.Runtime.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.DeviceHandling.Devices;

namespace WindowsClientApi.Video.Recording
{
    [DataContract]
    public class StorageCameraDto : DBDto
    {
        public StorageCameraDto() : base() { }

        public StorageCameraDto(int id) : base(id, null) { }

        public StorageCameraDto(int id, string name, int deviceId, MaintenanceStatus maintenanceStatus) : base(id, null)
        {
            this.Name = name;
            this.DeviceId = deviceId;
            this.MaintenanceStatus = maintenanceStatus;
        }

        [DataMember]
        public string Name { get; private set; }

        [DataMember]
        public int DeviceId { get; private set; }

        [DataMember]
        public MaintenanceStatus MaintenanceStatus { get; private set; }
    }
}
