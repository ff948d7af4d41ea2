/*
 * Immutable serializable entry for one plugin: its id, name, Version, PluginStatusDto state and a
 * verification flag. IPluginFacade.GetPluginsAsync returns these entries in a list.
 */
using System;
using System.Runtime.Serialization;

namespace WindowsClientApi.Services.Plugins
{
    [DataContract]
    public class PluginGetResponseDto : Common.Dto
    {
        public PluginGetResponseDto(string id, string name, Version version, PluginStatusDto status, bool isVerified)
        {
            Id = id;
            Name = name;
            Version = version;
            Status = status;
            IsVerified = isVerified;
        }

        [DataMember]
        public string Id { get; }
        [DataMember]
        public string Name { get; }
        /// <summary>
        /// System.Version compares values by their major, minor, build and revision parts in that
        /// order.
        /// </summary>
        [DataMember]
        public Version Version { get; }
        [DataMember]
        public PluginStatusDto Status { get; }
        [DataMember]
        public bool IsVerified { get; }
    }
}
