/*
 * Holds a key and a nonce as raw byte arrays. The constructor stores the arrays themselves, so
 * later changes to a caller's array show through this object.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Streaming.MediaStreaming;

[Dto]
    public class EncryptionKeyDto : Dto
    {
        public EncryptionKeyDto(byte[] key, byte[] nonce)
        {
            Key = key;
            Nonce = nonce;
        }
        
        public EncryptionKeyDto()
        { }
        
        [JsonInclude]
        public byte[] Key { get; set; }

        [JsonInclude]
        public byte[] Nonce { get; set; }
    }
