/*
 * Immutable serializable pair of a session id and its encryption key, both set only through the
 * constructor.
 */
using System.Runtime.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Streaming.MediaStreaming
{
    [DataContract]
    public class MediaServerSessionEntityDto : Dto
    {
        /// <summary>
        /// Neither argument is checked, so nulls are stored as given.
        /// </summary>
        public MediaServerSessionEntityDto(string sessionId, EncryptionKeyDto encryptionKey)
        {
            SessionId = sessionId;
            EncryptionKey = encryptionKey;
        }

        [DataMember] public string SessionId { get; }
        [DataMember] public EncryptionKeyDto EncryptionKey { get; }
    }
}
