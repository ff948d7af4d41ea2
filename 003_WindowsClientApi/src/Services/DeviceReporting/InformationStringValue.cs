/*
 * String variant of InformationValue with a nullable value; its discriminator is 0.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.DeviceReporting
{
    [Dto]
    public class InformationStringValue : InformationValue
    {
        [JsonInclude]
        public string? Value { get; set; }
    }
}
