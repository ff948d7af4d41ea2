/*
 * List of firmware records with the time of the most recent update, which may be null; one
 * constructor takes the server id, the other forwards the static ServerGuid.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Firmware.Dtos
{
    [DtoAttribute]
    public class LatestFirmwaresDto : Dto
    {
        public LatestFirmwaresDto(Guid serverId, IList<FirmwareInfoDto> firmwares, DateTime? latestUpdate) : base(serverId)
        {
            // The list is stored by reference; FirmwareInfoDto equality applies when searching it.
            Firmwares = firmwares;
            LatestUpdate = latestUpdate;
        }

        public LatestFirmwaresDto(IList<FirmwareInfoDto> firmwares, DateTime? latestUpdate)
            : this(ServerGuid, firmwares, latestUpdate)
        {
        }

        public LatestFirmwaresDto()
        {
        }

        [JsonInclude]
        public IList<FirmwareInfoDto> Firmwares { get; set; }

        [JsonInclude]
        public DateTime? LatestUpdate { get; set; }
    }
}
