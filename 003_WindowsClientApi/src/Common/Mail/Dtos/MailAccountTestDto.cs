/*
 * Pairs a mail account with a MailStatusCode in a single message. The empty constructor leaves
 * MailAccount null.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.Mail.Dtos
{
    [Dto]
    public class MailAccountTestDto : Dto
    {
        public MailAccountTestDto(MailAccountDto mailAccount, MailStatusCode mailStatusCode)
        {
            MailAccount = mailAccount;
            MailStatusCode = mailStatusCode;
        }

        public MailAccountTestDto()
        {
        }

        [JsonInclude]
        public MailAccountDto MailAccount { get; set; }
        [JsonInclude]
        public MailStatusCode MailStatusCode { get; set; }
    }
}
