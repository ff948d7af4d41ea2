/*
 * Request to export a firmware version for a set of hardware ids into a file identified by a Guid
 * handle. Unlike most DTOs here it declares no base class, so it carries no server id.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Firmware.Dtos
{
    [DtoAttribute]
    public class ExportFirmwareDto
    {
        public ExportFirmwareDto(IReadOnlyList<string> hardwareIds, string firmwareVersion, Guid fileHandle)
        {
            HardwareIds = hardwareIds;
            FirmwareVersion = firmwareVersion;
            FileHandle = fileHandle;
        }

        public ExportFirmwareDto()
        {
        }

        [JsonInclude]
        public IReadOnlyList<string> HardwareIds { get; set; }

        [JsonInclude]
        public string FirmwareVersion { get; set; }

        [JsonInclude]
        public Guid FileHandle { get; set; }
    }
}
