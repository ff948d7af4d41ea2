/*
 * Instruction to upgrade one device's firmware on a given server: which firmware (id, version,
 * hardware ids, whether it is latest in its track), where to find it (path and download path), its
 * status, where it comes from, the upgrade type and an optional download id.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.DeviceHandling.Firmware.Dtos;

namespace WindowsClientApi.DeviceHandling.UpgradeFirmware
{
    [DtoAttribute]
    public class UpgradeDto : Dto
    {
        /// <summary>
        /// firmwareDownloadId is optional and defaults to null, so callers without a download can
        /// leave it out; every other argument is stored unchanged.
        /// </summary>
        public UpgradeDto(
            Guid serverId,
            int deviceId,
            int? firmwareId,
            string firmwareVersion,
            IReadOnlyList<string> firmwareHardwareIds,
            bool isLatestVersionInTrack,
            string path,
            string downloadPath,
            FirmwareStatusDto statusDto,
            FirmwareSource source,
            FirmwareUpgradeTypeDto firmwareUpgradeTypeDto,
            int? firmwareDownloadId = null)
            : base(serverId)
        {
            DeviceId = deviceId;
            FirmwareId = firmwareId;
            FirmwareVersion = firmwareVersion;
            // The hardware id list is stored by reference, not copied the way UntagDto copies its
            // ids.
            FirmwareHardwareIds = firmwareHardwareIds;
            IsLatestVersionInTrack = isLatestVersionInTrack;
            Path = path;
            StatusDto = statusDto;
            DownloadPath = downloadPath;
            // Assignment order differs from the parameter order; each property still receives its
            // own argument.
            FirmwareDownloadId = firmwareDownloadId;
            Source = source;
            FirmwareUpgradeTypeDto = firmwareUpgradeTypeDto;
        }

        public UpgradeDto()
        {
        }

        [JsonInclude]
        public int DeviceId { get; set; }

        [JsonInclude]
        public int? FirmwareId { get; set; }

        [JsonInclude]
        public string FirmwareVersion { get; set; }

        [JsonInclude]
        public IReadOnlyList<string> FirmwareHardwareIds { get; set; }

        [JsonInclude]
        public bool IsLatestVersionInTrack { get; set; }

        [JsonInclude]
        public string Path { get; set; }

        [JsonInclude]
        public FirmwareStatusDto StatusDto { get; set; }

        [JsonInclude]
        public FirmwareSource Source { get; set; }

        [JsonInclude]
        public string DownloadPath { get; set; }

        [JsonInclude]
        public int? FirmwareDownloadId { get; set; }

        [JsonInclude]
        public FirmwareUpgradeTypeDto FirmwareUpgradeTypeDto { get; set; }
    }
}
