/*
 * Database-backed firmware record: compatible model, version string, optional size, download Uri
 * and status. One constructor takes an explicit server id and the other forwards the static
 * ServerGuid.
 */
using System;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Firmware.Dtos
{
    [DtoAttribute]
    public class FirmwareDto : DBDto
    {
        public FirmwareDto(Guid serverId, int? id, int? version, string compatibleModel, string firmwareVersion, int? size, Uri url, FirmwareStatusDto statusDto)
            : base(serverId, id, version)
        {
            CompatibleModel = compatibleModel;
            FirmwareVersion = firmwareVersion;
            Size = size;
            Url = url;
            StatusDto = statusDto;
        }

        /// <summary>
        /// Same as the full constructor with ServerGuid filled in; keep both parameter lists in
        /// step when adding fields.
        /// </summary>
        public FirmwareDto(int? id, int? version, string compatibleModel, string firmwareVersion, int? size, Uri url, FirmwareStatusDto statusDto)
            : this(ServerGuid, id, version, compatibleModel, firmwareVersion, size, url, statusDto)
        {
        }

        public FirmwareDto()
        {
        }

        [JsonInclude]
        public string FirmwareVersion { get; set; }

        [JsonInclude]
        public string CompatibleModel { get; set; }

        /// <summary>
        /// Nullable, so an unknown size serializes as JSON null rather than 0.
        /// </summary>
        [JsonInclude]
        public int? Size { get; set; }

        [JsonInclude]
        public Uri Url { get; set; }

        [JsonInclude]
        public FirmwareStatusDto StatusDto { get; set; }
    }
}
