/*
 * Carries a server's friendly name and optional Entra configuration, stamped with a server id.
 */
using System;
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.Remoting
{
    [Dto]
    public class ServerInformationDto : Dto
    {
        public ServerInformationDto(Guid serverId, string serverFriendlyName) : base(serverId)
        {
            this.ServerFriendlyName = serverFriendlyName;
        }

        /// <summary>
        /// Chains to the constructor above with ServerGuid. Neither constructor sets
        /// EntraConfiguration, so it stays null until assigned.
        /// </summary>
        public ServerInformationDto(string serverFriendlyName) : this(ServerGuid, serverFriendlyName)
        {
        }

        public ServerInformationDto()
        {
        }

        [JsonInclude]
        public string ServerFriendlyName { get; set; }

        [JsonInclude]
        public EntraConfigurationDto EntraConfiguration { get; set; }
    }
}
