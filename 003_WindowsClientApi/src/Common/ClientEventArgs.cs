/*
 * Event arguments carrying a server id; unlike Dto subclasses, the parameterless constructor
 * leaves ServerId unset rather than copying Dto.ServerGuid.
 */
using System;
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common;

[Dto]
public class ClientEventArgs : EventArgs {
    public ClientEventArgs() {
    }

    public ClientEventArgs(Guid serverId) {
        ServerId = serverId;
    }

    [JsonInclude] public Guid ServerId { get; set; }
}
