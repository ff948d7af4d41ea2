/*
 * Outcome of an import, held as two error flags; Success is derived from them rather than stored.
 */
namespace WindowsClientApi.DeviceHandling.ExportImport.FacadeData.Import
{
    public class ImportFeedback
    {
        #region Properties

        /// <summary>
        /// False as soon as either flag is set.
        /// </summary>
        public bool Success => !PassPhraseIncorrect && !FileFormatIncorrect;

        public bool PassPhraseIncorrect { get; set; }

        public bool FileFormatIncorrect { get; set; }

        #endregion

        public ImportFeedback()
        {
            PassPhraseIncorrect = false;
            FileFormatIncorrect = false;
        }
    }
}
