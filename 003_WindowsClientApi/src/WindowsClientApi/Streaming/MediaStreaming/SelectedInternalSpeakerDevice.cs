/*
 * Records which output of an internal speaker device is selected, as two string ids plus the
 * server id held by the Dto base.
 */
using System;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Streaming.MediaStreaming;

[Dto]
public class SelectedInternalSpeakerDevice : Dto
{
    /// <summary>
    /// Without an explicit server id, the chained constructor receives ServerGuid as the server id.
    /// </summary>
    public SelectedInternalSpeakerDevice(string speakerInternalDeviceId, string selectedSpeakerInternalOutputId) : this(ServerGuid, speakerInternalDeviceId, selectedSpeakerInternalOutputId)
    {
        SpeakerInternalDeviceId = speakerInternalDeviceId;
        SelectedSpeakerInternalOutputId = selectedSpeakerInternalOutputId;
    }

    /// <summary>
    /// Passes serverId to the Dto base and stores both ids unchanged.
    /// </summary>
    public SelectedInternalSpeakerDevice(Guid serverId, string speakerInternalDeviceId, string selectedSpeakerInternalOutputId) : base(serverId)
    {
        SpeakerInternalDeviceId = speakerInternalDeviceId;
        SelectedSpeakerInternalOutputId = selectedSpeakerInternalOutputId;
    }

    public SelectedInternalSpeakerDevice()
    {
    }

    [JsonInclude]
    public string SpeakerInternalDeviceId { get; set; }

    [JsonInclude]
    public string SelectedSpeakerInternalOutputId { get; set; }
}
