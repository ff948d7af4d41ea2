/*
 * DTO pairing a non-nullable entity Id and Version; unlike DBDto, absent values default to zero
 * rather than null.
 */
using System;
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common {
  [Dto]
  public class EntityDto : Dto {
    public EntityDto(int id, int version) {
      Id = id;
      Version = version;
    }


    public EntityDto() {
    }


    [JsonInclude]
    public int Id { get; set; }


    [JsonInclude]
    public int Version { get; set; }
  }
}
