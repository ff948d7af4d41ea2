/*
 * Holds the result of a log-on. It carries the session id, user SID, server name, access and
 * refresh tokens, IamClientId, server UTC time, a result code and an HTTP video streaming port.
 */
using System;
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.Remoting
{
    [Dto]
    public class LogOnDto : Dto
    {
        /// <summary>
        /// Always stamps the base with Dto.ServerGuid rather than a caller-supplied id; the empty
        /// constructor used by deserialization does not. The loginErrorCode argument is stored as
        /// LoginErrorCode.
        /// </summary>
        public LogOnDto(string sessionId, string userSid, string serverFriendlyName, string accessToken, string refreshToken, string iamClientId, DateTime serverUtcTime, LoginResultCode loginErrorCode, int httpVideoStreamingPort)
            : base(Dto.ServerGuid)
        {
            this.SessionId = sessionId;
            this.UserSid = userSid;
            this.ServerFriendlyName = serverFriendlyName;
            this.AccessToken = accessToken;
            this.RefreshToken = refreshToken;
            this.IamClientId = iamClientId;
            this.ServerUtcTime = serverUtcTime;
            this.LoginErrorCode = loginErrorCode;
            this.HttpVideoStreamingPort = httpVideoStreamingPort;
        }

        public LogOnDto()
        {
        }

        [JsonInclude]
        public string SessionId { get; set; }

        [JsonInclude]
        public string UserSid { get; set; }

        [JsonInclude]
        public string ServerFriendlyName { get; set; }

        [JsonInclude]
        public string AccessToken { get; set; }

        [JsonInclude]
        public string RefreshToken { get; set; }

        [JsonInclude]
        public string IamClientId { get; set; }

        [JsonInclude]
        public LoginResultCode LoginErrorCode { get; set; }

        /// <summary>
        /// ServerUtcTime is stored as given; this class does not convert it or check its
        /// DateTimeKind.
        /// </summary>
        [JsonInclude]
        public DateTime ServerUtcTime { get; set; }

        [JsonInclude]
        public int HttpVideoStreamingPort { get; set; }
    }
}
