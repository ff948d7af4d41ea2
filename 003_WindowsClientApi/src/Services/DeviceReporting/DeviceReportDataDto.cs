/*
 * Reports collected information for one device as a map from InformationType to InformationValue;
 * because the value type is polymorphic, each entry is written with its type discriminator.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.DeviceReporting
{
    [Dto]
    public class DeviceReportDataDto(int deviceId, IDictionary<InformationType, InformationValue> data) : Dto
    {
        public DeviceReportDataDto() : this(default, default!)
        {
        }

        [JsonInclude]
        public int DeviceId { get; set; } = deviceId;

        [JsonInclude]
        public IDictionary<InformationType, InformationValue> Data { get; set; } = data;
    }
}
