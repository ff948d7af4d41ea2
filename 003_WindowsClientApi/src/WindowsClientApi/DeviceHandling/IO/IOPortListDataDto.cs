/*
 * Bundle of I/O ports and the devices they sit on, with the devices looked up by integer key.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.IO
{
    [DtoAttribute]
    public class IOPortListDataDto : Dto
    {
        public IOPortListDataDto()
        {
            // Starts both collections empty, so a freshly built instance never exposes null lists.
            Ports = new List<IOPortDto>();
            Devices = new Dictionary<int, IOPortDeviceDto>();
        }

        [JsonInclude]
        public IList<IOPortDto> Ports { get; set; }

        [JsonInclude]
        public IDictionary<int, IOPortDeviceDto> Devices { get; set; }
    }
}
