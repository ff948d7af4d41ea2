/*
 * Result of checking an imported file, holding the devices found, the server's name and addresses,
 * and two error flags.
 */
using System.Collections.Generic;

namespace WindowsClientApi.DeviceHandling.ExportImport.FacadeData.CheckImportedFileAndGetDataForUi
{
    public class CheckResultAndDataForUiFeedback
    {
        public List<CheckResultAndDataForUiDeviceFeedback> Devices { get; set; }

        public string ServerName { get; set; }

        public string ServerAddress { get; set; }

        public string ServerIpAddress { get; set; }

        #region Properties
        public bool PassPhraseIncorrect { get; set; }

        public bool FileFormatIncorrect { get; set; }

        #endregion

        /// <summary>
        /// Both flags start false, and a check must set one to report a problem.
        /// </summary>
        public CheckResultAndDataForUiFeedback()
        {
            PassPhraseIncorrect = false;
            FileFormatIncorrect = false;
        }
    }
}
