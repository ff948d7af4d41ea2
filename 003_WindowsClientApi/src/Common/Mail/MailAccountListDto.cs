/*
 * Holds a list of mail accounts, together with an id and version that are passed to the base
 * class.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace WindowsClientApi.Common.Mail
{
    [DataContract]
    public class MailAccountListDto : DBDto
    {
        public MailAccountListDto(int? id, int? version) : base(id, version)
        {
        }
        /// <summary>
        /// Constructed instances start with an empty list; the serializer skips this initializer
        /// and fills the field from the data.
        /// </summary>
        [DataMember]
        private IList<MailAccountDto> servers = new List<MailAccountDto>();
        public IList<MailAccountDto> Servers
        {
            get
            {
                return servers;
            }
            set
            {
                servers = value;
            }
        }
    }
}
