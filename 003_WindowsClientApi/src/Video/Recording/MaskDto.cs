/*
 * One mask with an integer id, an integer masking effect, an end-point flag and a collection of
 * key frames.
 */
namespace WindowsClientApi.Video.Recording
{
    using System.Collections.ObjectModel;
    using System.Runtime.Serialization;
    using WindowsClientApi.Common;

    [DataContract]
    public class MaskDto : Dto
    {
        public MaskDto(int id, int maskingEffect, bool hasEndPoint)
        {
            this.Id = id;
            this.MaskingEffect = maskingEffect;
            this.HasEndPoint = hasEndPoint;
            // Starts empty so key frames can be added at once, and the public setter lets the
            // whole collection be replaced.
            this.KeyFrames = new Collection<KeyFrameDto>();
        }

        [DataMember]
        public int Id { get; private set; }

        [DataMember]
        public int MaskingEffect { get; private set; }

        [DataMember]
        public bool HasEndPoint { get; private set; }

        [DataMember]
        public Collection<KeyFrameDto> KeyFrames { get; set; }
    }
}
