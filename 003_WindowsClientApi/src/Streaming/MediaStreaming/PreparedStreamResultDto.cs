/*
 * Reports the status and mode of a stream preparation, plus a connection id and an encryption key.
 * Every constructor ends in the four-argument one.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Streaming.MediaStreaming;

[Dto]
    public class PreparedStreamResultDto : Dto
    {
        /// <summary>
        /// Default state: NoRequestSent, ModeDto.NotSet, an empty connection id and no key, so an
        /// unfilled result reads as not yet requested.
        /// </summary>
        public PreparedStreamResultDto() : this(PreparedStreamStatusDto.NoRequestSent, ModeDto.NotSet, Guid.Empty, null)
        { }

        /// <summary>
        /// Status and mode only, with ConnectionId left as Guid.Empty and EncryptionKey null.
        /// </summary>
        public PreparedStreamResultDto(PreparedStreamStatusDto status, ModeDto mode) : this(status, mode, Guid.Empty, null)
        { }
        
        public PreparedStreamResultDto(PreparedStreamStatusDto status, ModeDto mode, Guid connectionId, EncryptionKeyDto encryptionKey)
        {
            EncryptionKey = encryptionKey;
            Status = status;
            Mode = mode;
            ConnectionId = connectionId;
        }
        
        [JsonInclude]
        public PreparedStreamStatusDto Status { get; set; }

        [JsonInclude]
        public Guid ConnectionId { get; set; }

        [JsonInclude]
        public EncryptionKeyDto EncryptionKey { get; set; }
        
        [JsonInclude]
        public ModeDto Mode { get; set; }
    }
