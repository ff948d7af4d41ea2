/*
 * Carries a camera transform table as raw bytes, plus an id and description. The constructor
 * stores the array reference itself, so later changes by the caller show through.
 */
using System.Runtime.Serialization;

namespace WindowsClientApi.Video.Cameras
{
    [DataContract]
    public class TransformTableDto
    {
        public TransformTableDto(byte[] rawTransformTable, string id, string description)
        {
            RawTransformTable = rawTransformTable;
            Id = id;
            Description = description;
        }

        [DataMember]
        public byte[] RawTransformTable { get; private set; }

        [DataMember]
        public string Id { get; private set; }

        [DataMember]
        public string Description { get; private set; }
    }
}
