/*
 * Result of preparing an audio transmit stream: a connection id and an encryption key. The
 * parameterless constructor leaves ConnectionId as Guid.Empty and the key null.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Streaming.MediaStreaming;

[Dto]
public class PreparedAudioTransmitStreamResultDto : Dto
{
    public PreparedAudioTransmitStreamResultDto(Guid connectionId, EncryptionKeyDto encryptionKey)
    {
        ConnectionId = connectionId;
        EncryptionKey = encryptionKey;
    }
    
    public PreparedAudioTransmitStreamResultDto()
    { }

    [JsonInclude]
    public Guid ConnectionId { get; set; }

    [JsonInclude]
    public EncryptionKeyDto EncryptionKey { get; set; }
}
