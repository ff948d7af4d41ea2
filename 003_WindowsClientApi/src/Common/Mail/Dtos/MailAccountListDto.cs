/*
 * Versioned, database-backed list of mail accounts.
 */
namespace WindowsClientApi.Common.Mail.Dtos
{
    using System.Collections.Generic;
    using System.Text.Json.Serialization;

    [Dto]
    public class MailAccountListDto : DBDto
    {
        /// <summary>
        /// Starts with an empty mutable list. The empty constructor instead leaves MailAccounts
        /// null until deserialization fills it.
        /// </summary>
        public MailAccountListDto(int? id, int? version) : base(id, version)
        {
            this.MailAccounts = [];
        }

        public MailAccountListDto()
        {
        }

        [JsonInclude]
        public IList<MailAccountDto> MailAccounts { get; set; }
    }
}
