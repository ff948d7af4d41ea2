/*
 * Describes one outgoing mail account as a JSON message: server address, port, TLS and
 * authentication switches, credentials and sender identity. It holds data only and checks nothing.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.Mail.Dtos
{
    [Dto]
    public class MailAccountDto : Dto
    {
        /// <summary>
        /// Ten positional arguments, several of them sharing a type, are stored unchanged. Port and
        /// Rank get no range check, and null strings are stored as null.
        /// </summary>
        public MailAccountDto(int rank, string address, int port, bool isUsingTls, bool isUsingAuthentication, string userName, string password, bool hasPasswordChanged, string senderEmail, string senderName)
        {
            this.Rank = rank;
            this.Address = address;
            this.Port = port;
            this.IsUsingTls = isUsingTls;
            this.IsUsingAuthentication = isUsingAuthentication;
            this.UserName = userName;
            this.Password = password;
            this.HasPasswordChanged = hasPasswordChanged;
            this.SenderEmail = senderEmail;
            this.SenderName = senderName;
        }

        public MailAccountDto()
        {
        }

        [JsonInclude]
        public int Rank { get; set; }
        
        [JsonInclude]
        public string Address { get; set; }

        [JsonInclude]
        public int Port { get; set; }

        [JsonInclude]
        public bool IsUsingTls { get; set; }

        [JsonInclude]
        public bool IsUsingAuthentication { get; set; }

        [JsonInclude]
        public string UserName { get; set; }

        [JsonInclude]
        public string Password { get; set; }

        /// <summary>
        /// HasPasswordChanged is a separate flag from Password. Nothing in this class keeps the two
        /// consistent, so senders must set both.
        /// </summary>
        [JsonInclude]
        public bool HasPasswordChanged { get; set; }

        [JsonInclude]
        public string SenderEmail { get; set; }

        [JsonInclude]
        public string SenderName { get; set; }
    }
}
