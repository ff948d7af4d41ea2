/*
 * Pairs one mail account with a status code. Both are set in the constructor and have private
 * setters, so outside callers cannot change them afterwards.
 */
using System.Runtime.Serialization;
namespace WindowsClientApi.Common.Mail
{
    [DataContract]
    public class MailAccountTestDto : Dto
    {
        public MailAccountTestDto(MailAccountDto mailAccountDto, MailStatusCode mailStatusCode)
        {
            MailAccountDto = mailAccountDto;
            MailStatusCode = mailStatusCode;
        }
        [DataMember]
        public MailAccountDto MailAccountDto { get; private set; }
        [DataMember]
        public MailStatusCode MailStatusCode { get; private set; }
    }
}
