/*
 * Describes one HTTP request for a device: the path, the method, and a body with its content type.
 */
using System.Runtime.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.SetConfiguration
{
    [DataContract]
    public class SetConfigurationDataDto : Dto
    {
        /// <summary>
        /// Unlike EncryptConfigurationFileDto, this constructor passes no server id, so the
        /// parameterless base Dto constructor runs.
        /// </summary>
        public SetConfigurationDataDto(
            string devicePath,
            HttpRequestMethodDto requestMethod,
            string content,
            string contentType)
        {
            // The constructor checks none of its arguments, so null or empty strings are stored as
            // given.
            DevicePath = devicePath;
            RequestMethod = requestMethod;
            Content = content;
            ContentType = contentType;
        }

        [DataMember]
        public string DevicePath { get; private set; }

        [DataMember]
        public HttpRequestMethodDto RequestMethod { get; private set; }

        [DataMember]
        public string Content { get; private set; }

        [DataMember]
        public string ContentType { get; private set; }
    }
}
