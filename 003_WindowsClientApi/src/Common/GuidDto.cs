/*
 * DTO identified by a Guid Id; the full constructor sets ServerId explicitly, while the empty one
 * uses Dto.ServerGuid.
 */
using System;
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common {
  [Dto]
  public class GuidDto : Dto {
    public GuidDto(Guid serverId, Guid id) : base(serverId) {
      Id = id;
    }


    public GuidDto() {
    }


    [JsonInclude]
    public Guid Id { get; set; }
  }
}
