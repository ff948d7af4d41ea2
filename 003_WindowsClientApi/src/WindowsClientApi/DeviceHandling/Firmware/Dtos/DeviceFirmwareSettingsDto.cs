/*
 * Per-device firmware settings as two booleans, ExecuteInParallel and CancelOnError;
 * FirmwareSettingsDto carries the same two flags beside the check interval and version bound.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Firmware.Dtos
{
    [DtoAttribute]
    public class DeviceFirmwareSettingsDto : Dto
    {
        public DeviceFirmwareSettingsDto(bool executeInParallel, bool cancelOnError)
        {
            ExecuteInParallel = executeInParallel;
            CancelOnError = cancelOnError;
        }

        public DeviceFirmwareSettingsDto()
        {
        }

        [JsonInclude]
        public bool ExecuteInParallel { get; set; }

        [JsonInclude]
        public bool CancelOnError { get; set; }
    }
}
