using System.Runtime.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.RestorePoint.Dtos
{
    /// <summary>
    /// Restore point dto.
    /// </summary>
    [DataContract]
    public class RestorePointDto
    {
        /// <summary>
        /// User constructor.
        /// </summary>
        /// <param name="restorePointId">Restore point id.</param>
        /// <param name="deviceId">Device id for this restore point.</param>
        /// <param name="firstGroupId">The first group Id that this item belongs to.</param>
        /// <param name="deviceModel">Device model, e.g. TELVONEX P5512</param>
        /// <param name="firmwareVersion">Firmware version, e.g. 5.41.1.1</param>
        public RestorePointDto(
            RestorePointIdDto restorePointId,
            IdDto deviceId,
            RestorePointGroupIdDto firstGroupId,
            string deviceModel,
            string firmwareVersion)
        {
            // Holds the same fields as RestorePointMetaDataDto plus FirstGroupId, and the two
            // types are unrelated. A field added to one must be added to the other by hand. Values
            // are stored as given, with no null or format check.
            RestorePointId = restorePointId;
            DeviceId = deviceId;
            FirstGroupId = firstGroupId;
            DeviceModel = deviceModel;
            FirmwareVersion = firmwareVersion;
        }

        /// <summary>
        /// Restore point id.
        /// </summary>
        [DataMember]
        public RestorePointIdDto RestorePointId { get; private set; }

        /// <summary>
        /// Device id for this restore point.
        /// </summary>
        [DataMember]
        public IdDto DeviceId { get; private set; }

        /// <summary>
        /// The group Id of this restore point.
        /// </summary>
        [DataMember]
        public RestorePointGroupIdDto FirstGroupId { get; private set; }

        /// <summary>
        /// Device model of this restore point, e.g. TELVONEX P5512
        /// </summary>
        [DataMember]
        public string DeviceModel { get; private set; }

        /// <summary>
        /// Firmware version of the device of this restore point, e.g. 5.41.1.1
        /// </summary>
        [DataMember]
        public string FirmwareVersion { get; private set; }
    }
}
