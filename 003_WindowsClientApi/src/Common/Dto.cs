/*
 * Root of most DTOs: each instance records a server id, taken from the process-wide static
 * ServerGuid unless a constructor argument supplies one.
 */
using System;
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common {
  [Dto(DtoTypeUsage.Composition)]
  public abstract class Dto {
    /// <summary>
    /// ServerGuid is read once here, so later changes to it do not alter instances already created.
    /// </summary>
    protected Dto() : this(ServerGuid) {}

    protected Dto(Guid serverId) {
      ServerId = serverId;
    }


    public static Guid ServerGuid { get; set; }

    [JsonInclude]
    public Guid ServerId { get; set; }


    public void ChangeServerId(Guid newServerId) {
      ServerId = newServerId;
    }
  }
}
