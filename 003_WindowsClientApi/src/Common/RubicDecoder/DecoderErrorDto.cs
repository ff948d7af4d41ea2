/*
 * Serializable report of one decoder error: a device id, an error code and an optional name.
 */
using System.Runtime.Serialization;

namespace WindowsClientApi.Common.RubicDecoder
{
    [DataContract]
    public class DecoderErrorDto : Dto
    {
        public DecoderErrorDto(int? deviceId, DecoderErrorCodeDto errorCode, string name = null)
        {
            // A null device id is stored as 0, so a missing id cannot be told apart from a real id
            // of 0.
            DeviceId = deviceId ?? 0;
            ErrorCode = errorCode;
            Name = name;
        }

        [DataMember]
        public int DeviceId { get; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public DecoderErrorCodeDto ErrorCode { get; }
    }
}
