/*
 * Request for a raw configuration call on a device: the path on the device, the HTTP method, and a
 * body given as a string with its content type.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.SetConfigurationAdvanced
{
    [DtoAttribute]
    public class SetConfigurationAdvancedDataDto : Dto
    {
        public SetConfigurationAdvancedDataDto(string devicePath, HttpRequestMethodDto requestMethod, string content, string contentType)
        {
            DevicePath = devicePath;
            RequestMethod = requestMethod;
            // Content and ContentType are independent strings; nothing here checks that they
            // match.
            Content = content;
            ContentType = contentType;
        }

        public SetConfigurationAdvancedDataDto()
        {
        }

        [JsonInclude]
        public string DevicePath { get; set; }

        [JsonInclude]
        public HttpRequestMethodDto RequestMethod { get; set; }

        [JsonInclude]
        public string Content { get; set; }

        [JsonInclude]
        public string ContentType { get; set; }
    }
}
