/*
 * Boolean variant of InformationValue, written with type discriminator 1.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.DeviceReporting
{
    [Dto]
    public class InformationBoolValue : InformationValue
    {
        [JsonInclude]
        public bool Value { get; set; }
    }
}
