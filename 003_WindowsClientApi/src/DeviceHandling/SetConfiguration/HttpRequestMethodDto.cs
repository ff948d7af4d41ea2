/*
 * Lists the two HTTP methods, Post and Get, that a configuration request can use.
 */
using System.Runtime.Serialization;

namespace WindowsClientApi.DeviceHandling.SetConfiguration
{
    [DataContract]
    public enum HttpRequestMethodDto
    {
        [EnumMember]
        Post,

        [EnumMember]
        Get
    }
}
