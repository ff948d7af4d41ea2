/*
 * Asks for a firmware version to be downloaded to a path, with both strings stored as given.
 */
using System.Runtime.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.UpgradeFirmware
{
    [DataContract]
    public class DownloadFirmwareRequestDto : Dto
    {
        /// <summary>
        /// Takes the version first and the path second, the reverse of the assignment order below.
        /// </summary>
        public DownloadFirmwareRequestDto(string firmwareVersion, string downloadPath)
        {
            this.DownloadPath = downloadPath;
            this.FirmwareVersion = firmwareVersion;
        }

        [DataMember]
        public string DownloadPath { get; private set; }

        [DataMember]
        public string FirmwareVersion { get; private set; }
    }
}
