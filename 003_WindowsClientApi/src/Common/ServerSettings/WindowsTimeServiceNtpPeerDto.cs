/*
 * Describes one NTP peer: a server string and four independent mode flags.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.ServerSettings
{
    [Dto]
    public class WindowsTimeServiceNtpPeerDto : Dto
    {
        /// <summary>
        /// The four flags are positional bools. Their argument order (client, symmetric active,
        /// fallback only, special interval) is the reverse of the property order below, so swapping
        /// any two compiles silently and swaps those settings.
        /// </summary>
        public WindowsTimeServiceNtpPeerDto(string server, bool useClient, bool useSymmetricActive, bool useFallbackOnly, bool useSpecialInterval)
        {
            this.Server = server;
            this.UseClient = useClient;
            this.UseSymmetricActive = useSymmetricActive;
            this.UseFallbackOnly = useFallbackOnly;
            this.UseSpecialInterval = useSpecialInterval;
        }

        public WindowsTimeServiceNtpPeerDto()
        {
        }

        [JsonInclude]
        public string Server { get; set; }

        [JsonInclude]
        public bool UseSpecialInterval { get; set; }

        [JsonInclude]
        public bool UseFallbackOnly { get; set; }

        [JsonInclude]
        public bool UseSymmetricActive { get; set; }

        [JsonInclude]
        public bool UseClient { get; set; }
    }
}
