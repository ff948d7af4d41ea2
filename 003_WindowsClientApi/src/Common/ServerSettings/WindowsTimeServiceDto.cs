/*
 * Reports whether the Windows Time service is running and lists its NTP peers.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.ServerSettings
{
    [Dto]
    public class WindowsTimeServiceDto : Dto
    {
        /// <summary>
        /// Keeps the passed list reference as it is. NtpPeers is null after the empty constructor
        /// unless the JSON supplies it.
        /// </summary>
        public WindowsTimeServiceDto(bool isRunning, IReadOnlyList<WindowsTimeServiceNtpPeerDto> ntpPeers)
        {
            this.IsRunning = isRunning;
            this.NtpPeers = ntpPeers;
        }

        public WindowsTimeServiceDto()
        {
        }

        [JsonInclude]
        public bool IsRunning { get; set; }

        [JsonInclude]
        public IReadOnlyList<WindowsTimeServiceNtpPeerDto> NtpPeers { get; set; }
    }
}
