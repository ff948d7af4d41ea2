/*
 * Wraps an AudioDeviceDto with the outcome code of the device operation that produced it.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Devices
{
    [DtoAttribute]
    public class AudioDeviceResultDto : Dto
    {
        /// <summary>
        /// No server id is passed to the base here; the nested AudioDeviceDto carries its own.
        /// </summary>
        public AudioDeviceResultDto(DeviceOperationResult result, AudioDeviceDto audioDeviceDto)
        {
            Result = result;
            AudioDeviceDto = audioDeviceDto;
        }

        public AudioDeviceResultDto()
        {
        }

        [JsonInclude]
        public DeviceOperationResult Result { get; set; }

        [JsonInclude]
        public AudioDeviceDto AudioDeviceDto { get; set; }
    }
}
