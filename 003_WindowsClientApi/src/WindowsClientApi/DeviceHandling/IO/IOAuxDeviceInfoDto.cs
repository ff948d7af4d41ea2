/*
 * Serializable holder for the name of an auxiliary I/O device; it declares no base class.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.IO
{
    [DtoAttribute]
    public class IOAuxDeviceInfoDto
    {
        public IOAuxDeviceInfoDto(string name)
        {
            Name = name;
        }

        public IOAuxDeviceInfoDto()
        {
        }

        [JsonInclude]
        public string Name { get; set; }
    }
}
