/*
 * Server event payload that reports the recording states of one camera, identified by its database
 * id.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.Recording
{
    [DtoAttribute]
    public class RecordingStatesEventArgs : ServerEventArgs
    {
        public RecordingStatesEventArgs(int cameraDatabaseId, RecordingStatesDto recordingStates)
        {
            // Rejects a null states object with ArgumentNullException. The parameterless
            // constructor used for deserialization has no such check.
            RecordingStates = recordingStates ?? throw new ArgumentNullException(nameof(recordingStates));
            CameraDatabaseId = cameraDatabaseId;
        }

        public RecordingStatesEventArgs()
        {
        }

        [JsonInclude]
        public int CameraDatabaseId { get; set; }

        [JsonInclude]
        public RecordingStatesDto RecordingStates { get; set; }

    }
}
