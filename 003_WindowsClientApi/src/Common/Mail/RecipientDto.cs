/*
 * Describes one mail recipient as a recipient type (To, CC or Bcc) and an address, with id and
 * version forwarded to the base class.
 */
using System.Runtime.Serialization;
namespace WindowsClientApi.Common.Mail
{
    [DataContract]
    public class RecipientDto : DBDto
    {
        public RecipientDto(int? id, int? version, RecipientTypeDto type, string address) : base(id, version)
        {
            RecipientType = type;
            Address = address;
        }
        [DataMember]
        public RecipientTypeDto RecipientType { get; set; }
        [DataMember]
        public string Address { get; set; }
    }
}
