/*
 * Versioned database record for one mail recipient, holding its RecipientTypeDto and address. The
 * constructor's type argument becomes RecipientType, and id and version go to DBDto.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.Mail.Dtos
{
    [Dto]
    public class RecipientDto : DBDto
    {
        public RecipientDto(int? id, int? version, RecipientTypeDto type, string address) : base(id, version)
        {
            this.RecipientType = type;
            this.Address = address;
        }

        public RecipientDto()
        {
        }

        [JsonInclude]
        public RecipientTypeDto RecipientType { get; set; }
        [JsonInclude]
        public string Address { get; set; }
    }
}
