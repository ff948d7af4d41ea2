/*
 * Serializable pair of nullable identifiers, a camera id and a view id, where either one may be
 * left null.
 */
using System.Runtime.Serialization;

namespace WindowsClientApi.Common.RubicDecoder
{
    [DataContract]
    public class DecodableViewIdDto : Dto
    {
        [DataMember]
        public int? CameraId { get; set; }
        [DataMember]
        public int? ViewId { get; set; }
    }
}
