/*
 * Request data for checking an imported file: the file content as a JSON string and the pass
 * phrase, bound to a server through the Dto base id.
 */
using System;
using System.Runtime.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.ExportImport.FacadeData.CheckImportedFileAndGetDataForUi
{
    [DataContract]
    public class CheckResultAndDataForUiDto : Dto
    {
        #region Data Members

        [DataMember]
        public string FileContentAsJsonString { get; set; }

        [DataMember]
        public string PassPhrase { get; set; }

        #endregion

        public CheckResultAndDataForUiDto(Guid serverId) : base(serverId)
        {
        }
    }
}
