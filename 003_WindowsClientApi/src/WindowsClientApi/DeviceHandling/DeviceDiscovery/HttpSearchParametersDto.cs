/*
 * Holds IP ranges and HTTP port ranges for a discovery search as raw strings. The constructor
 * stores them unparsed, so their format is decided by whatever code reads them.
 */
namespace WindowsClientApi.DeviceHandling.DeviceDiscovery
{
    using System.Runtime.Serialization;
    using WindowsClientApi.Common;

    [DataContract]
    public class HttpSearchParametersDto : Dto
    {
        public HttpSearchParametersDto(string ipRanges, string httpPortRanges)
        {
            IPRanges = ipRanges;
            HttpPortRanges = httpPortRanges;
        }

        [DataMember]
        public string IPRanges { get; private set; }

        [DataMember]
        public string HttpPortRanges { get; private set; }
    }
}
