/*
 * Names an internal speaker device and its output ids, tagged with a server id that is handed to
 * the Dto base.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Streaming.MediaStreaming;

[Dto]
public class InternalSpeakerDeviceDto : Dto
{
    /// <summary>
    /// Forwards ServerGuid as the server id to the three-argument constructor.
    /// </summary>
    public InternalSpeakerDeviceDto(string speakerInternalDeviceId, IList<string> speakerInternalOutputIds) : this(ServerGuid, speakerInternalDeviceId, speakerInternalOutputIds)
    { }

    public InternalSpeakerDeviceDto(Guid serverId, string speakerInternalDeviceId, IList<string> speakerInternalOutputIds) : base(serverId)
    {
        SpeakerInternalDeviceId = speakerInternalDeviceId;
        // Stores the list as given, so the caller and this object share one list instance.
        SpeakerInternalOutputIds = speakerInternalOutputIds;
    }

    public InternalSpeakerDeviceDto()
    { }

    [JsonInclude]
    public string SpeakerInternalDeviceId { get; set; }
    [JsonInclude]
    public IList<string> SpeakerInternalOutputIds { get; set; }
}
