/*
 * Data contract that carries a telemetry-enabled flag, optionally tagged with a server id that is
 * handed to the Dto base constructor.
 */
namespace WindowsClientApi.Common.ServerTelemetrySetting
{
    using System;
    using System.Runtime.Serialization;

    [DataContract]
    public class TelemetryStatusDto : Dto
    {
        public TelemetryStatusDto(Guid serverId, bool isTelemetryEnabled)
            : base(serverId)
        {
            IsTelemetryEnabled = isTelemetryEnabled;
        }

        /// <summary>
        /// Passes no server id, so the parameterless Dto base constructor runs.
        /// </summary>
        public TelemetryStatusDto(bool isTelemetryEnabled)
        {
            IsTelemetryEnabled = isTelemetryEnabled;
        }

        private TelemetryStatusDto()
        {
        }

        [DataMember]
        public bool IsTelemetryEnabled { get; private set; }
    }
}
