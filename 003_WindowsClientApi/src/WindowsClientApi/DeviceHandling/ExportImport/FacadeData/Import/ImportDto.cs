/*
 * Import request bound to a server id, carrying the file content as JSON text, the pass phrase and
 * a list of selected MAC addresses.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.ExportImport.FacadeData.Import
{
    [DataContract]
    public class ImportDto : Dto
    {
        #region Data Members

        [DataMember]
        public string FileContentAsJsonString { get; set; }

        [DataMember]
        public List<string> SelectedMacAddressesSorted { get; set; }

        [DataMember]
        public string PassPhrase { get; set; }

        #endregion

        public ImportDto(Guid serverId) : base(serverId)
        {
        }
    }
}
