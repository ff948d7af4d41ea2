/*
 * Kinds of change a discovery result can report for a device: added, removed, cached, updated, or
 * information only.
 */
namespace WindowsClientApi.DeviceHandling.DeviceDiscovery
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum DiscoveryResultTypeDto
    {
        [EnumMember]
        Added,

        [EnumMember]
        Removed,

        [EnumMember]
        Cached,

        [EnumMember]
        Updated,

        [EnumMember]
        Information
    }
}
