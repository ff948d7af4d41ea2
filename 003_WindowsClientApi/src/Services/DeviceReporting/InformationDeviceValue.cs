/*
 * InformationValue variant holding a device status that may be null; its discriminator is 2.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.DeviceReporting
{
    [Dto]
    public class InformationDeviceValue : InformationValue
    {
        [JsonInclude]
        public DeviceStatusDto? DeviceStatus { get; set; }
    }
}
