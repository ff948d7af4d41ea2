/*
 * Holds a list of untyped results, and the KnownType attributes name the types
 * DataContractSerializer will accept as elements of that object list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WindowsClientApi.DeviceHandling.Acap;
using WindowsClientApi.DeviceHandling.Firmware.Dtos;
using WindowsClientApi.DeviceHandling.UpgradeFirmware;
using WindowsClientApi.Streaming.Export;

namespace WindowsClientApi.Common.LongRunning
{
    [DataContract]
    [KnownType(typeof(ImportFirmwareResultDto))]
    [KnownType(typeof(DownloadFirmwareRequestDto))]
    [KnownType(typeof(ExportFirmwareResultDto))]
    [KnownType(typeof(InstallJobDataDto))]
    [KnownType(typeof(ExportJobDataDto))]
    [KnownType(typeof(object[]))]
    public class ClientPlaceholderResultDto : Dto
    {
        public ClientPlaceholderResultDto()
        {
            // Starts empty for instances built in code, and the public setter lets a caller
            // replace the whole list.
            this.Results = new List<object>();
        }

        [DataMember]
        public IList<object> Results { get; set; }
    }
}
