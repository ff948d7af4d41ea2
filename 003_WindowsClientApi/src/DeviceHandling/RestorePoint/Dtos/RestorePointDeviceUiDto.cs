/*
 * Data contract for one device inside a restore point, pairing the restore point and device IDs
 * with the device's model and firmware version. Values are set only through the constructor.
 */
using System.Runtime.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.RestorePoint.Dtos
{
    [DataContract]
    public class RestorePointDeviceUiDto
    {
        [DataMember]
        public RestorePointIdDto RestorePointId { get; }

        [DataMember]
        public IdDto DeviceId { get; }

        [DataMember]
        public string DeviceModel { get; }

        [DataMember]
        public string FirmwareVersion { get; }

        /// <summary>
        /// Stores each argument as given, with no null checks.
        /// </summary>
        public RestorePointDeviceUiDto(RestorePointIdDto restorePointId, IdDto deviceId, string deviceModel, string firmwareVersion)
        {
            RestorePointId = restorePointId;
            DeviceId = deviceId;
            DeviceModel = deviceModel;
            FirmwareVersion = firmwareVersion;
        }
    }
}
