/*
 * Carries the single MayShareAnonymousData flag, with or without a server id.
 */
using System;
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.ServerTelemetrySetting
{
    [Dto]
    public class TelemetrySettingsDto : Dto
    {
        /// <summary>
        /// Forwards serverId to the base Dto; the overload below sets only the flag.
        /// </summary>
        public TelemetrySettingsDto(Guid serverId, bool mayShareAnonymousData) : base(serverId)
        {
            this.MayShareAnonymousData = mayShareAnonymousData;
        }

        public TelemetrySettingsDto(bool mayShareAnonymousData)
        {
            this.MayShareAnonymousData = mayShareAnonymousData;
        }

        public TelemetrySettingsDto()
        {
        }

        [JsonInclude]
        public bool MayShareAnonymousData { get; set; }
    }
}
