using System.Runtime.Serialization;

namespace WindowsClientApi.Services.RuleHandling.Actions
{
    /// <summary>
    /// Call state of the audio connections to the door station
    /// The purpose of this action is to signal the state of the door station audio connection.
    /// Sample doorstation: A-6210 f/w version 11.7.0 +
    /// </summary>
    [DataContract]
    public enum DoorStationCallStateDto
    {
        /// <summary>
        /// Undefined comes first, so a default or unset value means no known call state rather than
        /// Idle.
        /// </summary>
        [EnumMember] Undefined,
        [EnumMember] Calling,
        [EnumMember] Idle,
        [EnumMember] Active
    }
}
