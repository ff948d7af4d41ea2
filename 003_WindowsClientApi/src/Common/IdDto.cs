/*
 * Integer id scoped to a server: two instances are equal only when both Id and ServerId match, and
 * the operators, both Equals overloads and the hash code follow that rule.
 */
using System;
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common {
  [Dto]
  public class IdDto : Dto, IEquatable<IdDto> {
    public IdDto(Guid serverId, int id) : base(serverId) {
      Id = id;
    }


    public IdDto(int id) {
      Id = id;
    }


    public IdDto() {
    }


    [JsonInclude]
    public int Id { get; set; }


    /// <summary>
    /// Two nulls are equal and a null left side is unequal to anything else; a null right side
    /// reaches Equals(IdDto), which returns false.
    /// </summary>
    public static bool operator ==(IdDto x, IdDto y) {
      if (x is null && y is null) {
        return true;
      }
      if (x is null) {
        return false;
      }
      return x.Equals(y);
    }


    public static bool operator !=(IdDto x, IdDto y) {
      return !(x == y);
    }


    public override bool Equals(object obj) {
      return Equals(obj as IdDto);
    }


    /// <summary>
    /// XOR of both parts, so instances equal under Equals always share a hash.
    /// </summary>
    public override int GetHashCode() {
      return Id.GetHashCode() ^ ServerId.GetHashCode();
    }


    public bool Equals(IdDto other) {
      if (other is null) {
        return false;
      }

      return ServerId == other.ServerId && Id == other.Id;
    }
  }
}
