/*
 * Binds a button configuration to a map at a position given by two doubles, PosX and PosY. The
 * button configuration id is kept in the ViewBindingDto base.
 */
using System.Runtime.Serialization;

namespace WindowsClientApi.Video.ButtonHandling
{
    [DataContract]
    public class ButtonMapBindingDto : ViewBindingDto
    {
        public ButtonMapBindingDto(int buttonConfigurationId, int mapId, double posX, double posY)
            : base(buttonConfigurationId)
        {
            MapId = mapId;
            PosX = posX;
            PosY = posY;
        }

        [DataMember]
        public int MapId { get; set; }

        [DataMember]
        public double PosX { get; set; }

        [DataMember]
        public double PosY { get; set; }
    }
}
