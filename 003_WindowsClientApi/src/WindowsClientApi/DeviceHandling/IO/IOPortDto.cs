/*
 * Database-backed I/O port: name, current state with display names for its active and inactive
 * states, the user's privileges on it, whether it is enabled, an optional initial state flagged by
 * HasInitialState, port type and identifier, a DeviceId and a revision string.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.Common.UserHandling.PrincipalIdentity;

namespace WindowsClientApi.DeviceHandling.IO
{
    [DtoAttribute]
    public class IOPortDto : DBDto
    {
        /// <summary>
        /// Passes only id and version to the base, with no server id; every other property is set
        /// afterwards through its setter.
        /// </summary>
        public IOPortDto(int? id, int? version) : base(id, version)
        {
        }

        public IOPortDto()
        {
        }

        [JsonInclude]
        public string Name { get; set; }

        [JsonInclude]
        public IOState State { get; set; }

        [JsonInclude]
        public string ActiveStateName { get; set; }

        [JsonInclude]
        public string InactiveStateName { get; set; }

        [JsonInclude]
        public TotalUserIOPrivilegesDto UserPrivileges { get; set; }

        [JsonInclude]
        public bool IsEnabled { get; set; }

        [JsonInclude]
        public bool HasInitialState { get; set; }

        [JsonInclude]
        public IOState InitialState { get; set; }

        [JsonInclude]
        public IOPortType PortType { get; set; }

        [JsonInclude]
        public string PortIdentifier { get; set; }

        [JsonInclude]
        public int DeviceId { get; set; }

        [JsonInclude]
        public string Revision { get; set; }
    }
}
