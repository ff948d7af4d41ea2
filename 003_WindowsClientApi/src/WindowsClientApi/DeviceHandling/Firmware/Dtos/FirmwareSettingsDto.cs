/*
 * Global firmware settings: how often to check for updates, the parallel and cancel-on-error flags
 * also found in DeviceFirmwareSettingsDto, and an optional upper bound on the supported firmware
 * version.
 */
using System;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Firmware.Dtos
{
    [DtoAttribute]
    public class FirmwareSettingsDto : Dto
    {
        public FirmwareSettingsDto(CheckForUpdatesIntervalDto checkForUpdatesInterval, bool executeInParallel, bool cancelOnError, Version supportedFirmwareVersionUpperBound)
        {
            CheckForUpdatesInterval = checkForUpdatesInterval;
            ExecuteInParallel = executeInParallel;
            CancelOnError = cancelOnError;
            SupportedFirmwareVersionUpperBound = supportedFirmwareVersionUpperBound;
        }

        public FirmwareSettingsDto()
        {
        }

        [JsonInclude]
        public CheckForUpdatesIntervalDto CheckForUpdatesInterval { get; set; }

        [JsonInclude]
        public bool ExecuteInParallel { get; set; }

        [JsonInclude]
        public bool CancelOnError { get; set; }

        /// <summary>
        /// WhenWritingNull drops the property from the JSON when it is null, so a missing bound and
        /// an absent field both read back as null.
        /// </summary>
        [JsonInclude]
        [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        public Version SupportedFirmwareVersionUpperBound { get; set; }
    }
}
