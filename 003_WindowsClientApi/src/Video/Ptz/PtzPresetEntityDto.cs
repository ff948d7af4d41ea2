/*
 * Immutable serializable pair of a preset name and token; unlike the DTO classes above, it has no
 * base class.
 */
using System.Runtime.Serialization;

namespace WindowsClientApi.Video.Ptz
{
    [DataContract]
    public class PtzPresetEntityDto
    {
        public PtzPresetEntityDto(string name, string token)
        {
            Name = name;
            Token = token;
        }

        [DataMember] public string Name { get; }
        [DataMember] public string Token { get; }
    }
}
