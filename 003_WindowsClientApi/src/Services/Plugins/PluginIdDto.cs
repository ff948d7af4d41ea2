/*
 * Identifies one plugin on one server: the server Guid is passed to the Dto base constructor and
 * the plugin id string is kept here.
 */
using System;
using System.Runtime.Serialization;

namespace WindowsClientApi.Services.Plugins
{
    [DataContract]
    public class PluginIdDto : Common.Dto
    {
        public PluginIdDto(Guid serverId, string id) :
            base(serverId)
        {
            Id = id;
        }

        [DataMember]
        public string Id { get; }
    }
}
