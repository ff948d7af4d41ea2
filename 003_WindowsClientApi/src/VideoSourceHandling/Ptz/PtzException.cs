/*
 * Exception type for PTZ failures, with the three usual constructors; it adds no state beyond
 * Exception.
 */
namespace WindowsClientApi.VideoSourceHandling.Ptz
{
    [Serializable]
    public class PtzException : Exception
    {
        public PtzException()
        {
        }

        public PtzException(string message) : base(message)
        {
        }

        public PtzException(string message, Exception exception) : base(message, exception)
        {
        }
    }
}
