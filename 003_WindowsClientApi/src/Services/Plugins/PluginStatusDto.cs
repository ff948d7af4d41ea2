/*
 * Serializable plugin lifecycle states that PluginGetResponseDto reports.
 */
using System.Runtime.Serialization;

namespace WindowsClientApi.Services.Plugins
{
    [DataContract]
    public enum PluginStatusDto
    {
        /// <summary>
        /// Values are implicit and start at 0 in declaration order, so reordering members changes
        /// the numbers that are sent.
        /// </summary>
        [EnumMember]
        Installed,
        [EnumMember]
        Installing,
        [EnumMember]
        Updating,
        [EnumMember]
        Uninstalled,
        [EnumMember]
        Uninstalling,
        [EnumMember]
        Starting,
        [EnumMember]
        Running,
        [EnumMember]
        Stopping,
        [EnumMember]
        Corrupted
    }
}
