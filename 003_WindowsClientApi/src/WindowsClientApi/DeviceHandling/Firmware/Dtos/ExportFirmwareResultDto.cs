/*
 * Reply to a firmware export that echoes the hardware ids and firmware version of the request
 * together with a success flag; the file handle of the request is not sent back.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Firmware.Dtos
{
    [DtoAttribute]
    public class ExportFirmwareResultDto : Dto
    {
        public ExportFirmwareResultDto(IReadOnlyList<string> hardwareIds, string firmwareVersion, bool success)
        {
            HardwareIds = hardwareIds;
            FirmwareVersion = firmwareVersion;
            Success = success;
        }

        public ExportFirmwareResultDto()
        {
        }

        [JsonInclude]
        public bool Success { get; set; }

        [JsonInclude]
        public IReadOnlyList<string> HardwareIds { get; set; }

        [JsonInclude]
        public string FirmwareVersion { get; set; }
    }
}
