/*
 * Serializable entry describing a firmware that can be downloaded: the model it fits, its version
 * and a path, all kept as plain strings with no parsing or checks.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.Firmware.Dtos
{
    [DtoAttribute]
    public class DownloadableFirmwareDto : Dto
    {
        public DownloadableFirmwareDto(string compatibleModel, string version, string path)
        {
            CompatibleModel = compatibleModel;
            Version = version;
            Path = path;
        }

        public DownloadableFirmwareDto()
        {
        }

        [JsonInclude]
        public string CompatibleModel { get; set; }

        [JsonInclude]
        public string Version { get; set; }

        [JsonInclude]
        public string Path { get; set; }
    }
}
