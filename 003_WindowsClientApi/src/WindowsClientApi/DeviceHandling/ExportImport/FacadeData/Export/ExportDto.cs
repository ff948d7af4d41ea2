/*
 * Export request bound to a server id. It carries a pass phrase that may be null, a list of MAC
 * addresses to include that may be null, and the server's name, address and IP address.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.ExportImport.FacadeData.Export
{
    [DataContract]
    public class ExportDto : Dto
    {
        #region Data Members

        [DataMember]
        public string PassPhraseOrNull { get; set; }

        [DataMember]
        public List<string> SortedListsOfMacAddressesToIncludeOrNullForAll { get; set; }

        [DataMember]
        public string ServerName { get; set; }

        [DataMember]
        public string ServerAddress { get; set; }

        [DataMember]
        public string ServerIpAddress { get; set; }

        #endregion

        public ExportDto(Guid serverId) : base(serverId)
        {
        }
    }
}
