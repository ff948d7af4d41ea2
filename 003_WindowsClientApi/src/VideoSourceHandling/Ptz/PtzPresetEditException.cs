/*
 * Exception type for failed PTZ preset edits. It derives from Exception, not PtzException, so a
 * catch of PtzException does not catch it.
 */
namespace WindowsClientApi.VideoSourceHandling.Ptz
{
    [Serializable]
    public class PtzPresetEditException : Exception
    {
        public PtzPresetEditException()
        {
        }

        public PtzPresetEditException(string message) : base(message)
        {
        }

        public PtzPresetEditException(string message, Exception exception) : base(message, exception)
        {
        }
    }
}
