/*
 * DTO holding only an integer Id, with its server id taken from Dto.ServerGuid.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common {
  [Dto]
  public class EntityIdDto : Dto {
    public EntityIdDto(int id) {
      Id = id;
    }


    public EntityIdDto() {
    }


    [JsonInclude]
    public int Id { get; set; }
  }
}
