/*
 * Describes one recording storage for JSON serialization: its id, its total capacity, the highest
 * percentage of it that may be used, and optional name and recorder details.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.Recording
{
    [DtoAttribute]
    public class StorageCapacityDto
    {
        /// <summary>
        /// Only the id, percentage and capacity are required. Name and firmware default to null and
        /// the recorder flag defaults to false. MaxUsePercent is unsigned and has no range check,
        /// so a value such as 150 is stored as is.
        /// </summary>
        public StorageCapacityDto(int storageId, uint maxUsePercent, ulong totalCapacity, string storageName = null, bool isAxisRecorder = false, string recorderFirmwareVersion = null)
        {
            this.StorageId = storageId;
            this.MaxUsePercent = maxUsePercent;
            this.TotalCapacity = totalCapacity;
            this.StorageName = storageName;
            this.IsAxisRecorder = isAxisRecorder;
            this.RecorderFirmwareVersion = recorderFirmwareVersion;
        }

        public StorageCapacityDto()
        {
        }

        [JsonInclude]
        public int StorageId { get; set; }

        [JsonInclude]
        public uint MaxUsePercent { get; set; }

        [JsonInclude]
        public ulong TotalCapacity { get; set; }
        [JsonInclude]
        public string StorageName { get; set; }
        /// <summary>
        /// Whether this storage is a dedicated recorder device.
        /// </summary>
        [JsonInclude]
        public bool IsAxisRecorder { get; set; }

        /// <summary>
        /// Recorder firmware version. Equal to null if not applicable
        /// </summary>
        [JsonInclude]
        public string RecorderFirmwareVersion { get; set; }
    }
}
