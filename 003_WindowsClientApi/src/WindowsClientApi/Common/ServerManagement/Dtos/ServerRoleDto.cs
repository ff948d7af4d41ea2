/*
 * Lists the three server roles, each serialized by its member name.
 */
using System.Runtime.Serialization;

namespace WindowsClientApi.Common.ServerManagement.Dtos
{
    [DataContract]
    public enum ServerRoleDto
    {
        [EnumMember]
        DeviceServer,

        [EnumMember]
        PrimaryServer,

        [EnumMember]
        SystemServer
    }
}
