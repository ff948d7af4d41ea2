/*
 * Event arguments that report whether a server has telemetry enabled.
 */
namespace WindowsClientApi.Common.ServerTelemetrySetting
{
    using System.Runtime.Serialization;

    [DataContract]
    public class ServerTelemetryStatusEventArgs : ServerEventArgs
    {
        public ServerTelemetryStatusEventArgs(bool isTelemetryEnabled)
        {
            IsTelemetryEnabled = isTelemetryEnabled;
        }

        /// <summary>
        /// The private setter keeps the flag fixed after construction, while DataContractSerializer
        /// can still set it when deserializing.
        /// </summary>
        [DataMember]
        public bool IsTelemetryEnabled { get; private set; }
    }
}
