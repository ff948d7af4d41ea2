/*
 * Carries one chunk of an event's raw bytes together with two type names. IsLastChunk marks the
 * final chunk of a sequence.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.RemoteEvents
{
    [Dto]
    public class SerializedEventDto : Dto
    {
        [JsonInclude]
        public string TypeName { get; set; }

        [JsonInclude]
        public string KnownSubtypeName { get; set; }

        [JsonInclude]
        public byte[] Data { get; set; }

        [JsonInclude]
        public bool IsLastChunk { get; set; }

        /// <summary>
        /// The argument order puts isLastChunk before data, which differs from the property order.
        /// System.Text.Json writes Data as a Base64 string.
        /// </summary>
        public SerializedEventDto(string typeName, string knownSubtypeName, bool isLastChunk, byte[] data)
        {
            this.TypeName = typeName;
            this.KnownSubtypeName = knownSubtypeName;
            this.IsLastChunk = isLastChunk;
            this.Data = data;
        }

        public SerializedEventDto()
        {
        }
    }
}
