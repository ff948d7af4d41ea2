/*
 * Groups several HTTP device search entries, each an address, port and credentials, into one data
 * contract list that is set only by the constructor.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.DeviceDiscovery
{
    [DataContract]
    public class HttpDeviceListSearchParametersDto
    {
        [DataMember]
        public List<HttpDeviceSearchParametersDto> DeviceListSearchParameters { get; private set; }

        public HttpDeviceListSearchParametersDto(List<HttpDeviceSearchParametersDto> deviceListSearchParameters) 
        {
            // The caller's list is stored by reference.
            DeviceListSearchParameters = deviceListSearchParameters;
        }
    }
}
