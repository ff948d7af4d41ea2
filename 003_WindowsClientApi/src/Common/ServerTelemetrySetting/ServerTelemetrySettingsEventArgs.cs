/*
 * Event arguments carrying two telemetry flags, MayShareAnonymousData and CanShareAnonymousData,
 * which are stored independently.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.ServerTelemetrySetting
{
    [Dto]
    public class ServerTelemetrySettingsEventArgs : ServerEventArgs
    {
        /// <summary>
        /// Both arguments are positional bools, so passing them in the wrong order compiles
        /// silently and swaps the two flags.
        /// </summary>
        public ServerTelemetrySettingsEventArgs(bool mayShareAnonymousData, bool canShareAnonymousData)
        {
            this.MayShareAnonymousData = mayShareAnonymousData;
            this.CanShareAnonymousData = canShareAnonymousData;
        }

        public ServerTelemetrySettingsEventArgs()
        {
        }

        [JsonInclude]
        public bool MayShareAnonymousData { get; set; }

        [JsonInclude]
        public bool CanShareAnonymousData { get; set; }
    }
}
