/*
 * Abstract DTO base adding a nullable database Id and Version; the constructors differ only in
 * whether ServerId comes from an argument or from Dto.ServerGuid.
 */
using System;
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common {
  [Dto(DtoTypeUsage.Composition)]
  public abstract class DBDto : Dto {
    [JsonInclude]
    public int? Id { get; set; }


    [JsonInclude]
    public int? Version { get; set; }

    /// <summary>
    /// Chains to the two-argument constructor, whose implicit base call copies Dto.ServerGuid.
    /// </summary>
    protected DBDto() : this(null, null) {}


    protected DBDto(int? id, int? version) {
      Id = id;
      Version = version;
    }


    protected DBDto(Guid serverId, int? id, int? version) : base(serverId) {
      Id = id;
      Version = version;
    }
  }
}
