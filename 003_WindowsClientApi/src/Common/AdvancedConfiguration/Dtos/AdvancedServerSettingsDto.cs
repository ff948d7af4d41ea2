/*
 * Holds two integer server settings, a wallclock drift change tolerance and an RTSP timeout in
 * seconds, for data contract serialization. Both values can only be set through the constructors,
 * because the setters are private.
 */
using System;
using System.Runtime.Serialization;

namespace WindowsClientApi.Common.AdvancedConfiguration.Dtos
{
    [DataContract]
    public class AdvancedServerSettingsDto : Dto
    {
        /// <summary>
        /// Calls the base Dto's parameterless constructor, so no server id reaches the base; the
        /// other overload forwards serverId.
        /// </summary>
        public AdvancedServerSettingsDto(int wallclockDriftChangeTolerance, int rtspTimeoutSeconds)
        {
            WallclockDriftChangeTolerance = wallclockDriftChangeTolerance;
            RtspTimeoutSeconds = rtspTimeoutSeconds;
        }

        public AdvancedServerSettingsDto(Guid serverId, int wallclockDriftChangeTolerance, int rtspTimeoutSeconds)
            : base(serverId)
        {
            WallclockDriftChangeTolerance = wallclockDriftChangeTolerance;
            RtspTimeoutSeconds = rtspTimeoutSeconds;
        }
        private AdvancedServerSettingsDto()
        {
        }

        [DataMember]
        public int WallclockDriftChangeTolerance { get; private set; }
        [DataMember]
        public int RtspTimeoutSeconds { get; private set; }
    }
}
