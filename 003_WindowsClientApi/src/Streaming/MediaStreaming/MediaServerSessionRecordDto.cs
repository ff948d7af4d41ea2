/*
 * Records a media server session id together with its encryption key. The parameterless
 * constructor leaves both null.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Streaming.MediaStreaming;

[Dto]
    public class MediaServerSessionRecordDto : Dto
    {
        public MediaServerSessionRecordDto(string sessionId, EncryptionKeyDto encryptionKey)
        {
            SessionId = sessionId;
            EncryptionKey = encryptionKey;
        }
        
        public MediaServerSessionRecordDto()
        { }
        
        [JsonInclude]
        public string SessionId { get; set; }

        [JsonInclude]
        public EncryptionKeyDto EncryptionKey { get; set; }
    }
