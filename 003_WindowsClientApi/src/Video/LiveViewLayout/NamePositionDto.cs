/*
 * Data contract enum for placing a name; Bottom is the default value.
 */
namespace WindowsClientApi.Video.LiveViewLayout
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum NamePositionDto
    {
        [EnumMember]
        Bottom,

        [EnumMember]
        Top,
    }
}
