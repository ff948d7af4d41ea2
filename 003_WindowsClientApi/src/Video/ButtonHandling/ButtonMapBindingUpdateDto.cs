/*
 * Carries a map id with a read-only list of button map bindings. It has no constructor, so the
 * list starts null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WindowsClientApi.Video.ButtonHandling
{
    [DataContract]
    public class ButtonMapBindingUpdateDto
    {
        [DataMember]
        public int MapId { get; set; }

        [DataMember]
        public IReadOnlyList<ButtonMapBindingDto> Bindings { get; set; }
    }
}
