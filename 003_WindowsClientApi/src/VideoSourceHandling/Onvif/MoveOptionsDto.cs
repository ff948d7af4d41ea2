/*
 * Dto wrapper around MoveOptions20Dto. JsonConstructor makes deserialization use the one-argument
 * constructor; the empty constructor leaves MoveOptions20 null.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.Onvif
{
    [Dto]
    public class MoveOptionsDto : Dto
    {
        public MoveOptionsDto()
        {
            
        }

        [JsonConstructor]
        public MoveOptionsDto(MoveOptions20Dto moveOptions20)
        {
            MoveOptions20 = moveOptions20;
        }

        [JsonInclude]
        public MoveOptions20Dto MoveOptions20 { get; set; }
    }
}
