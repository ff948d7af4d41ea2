/*
 * Exception type with the three usual constructors, each handing the message and inner exception
 * straight to Exception; it adds no fields and no behaviour of its own.
 */
using System;

namespace WindowsClientApi.VideoSourceHandling.LiveViewStreaming
{
    [Serializable]
    public class RemoteActivationException : Exception
    {         
       public RemoteActivationException()
        {
        }

        public RemoteActivationException(string message)
            : base(message)
        {
        }

        public RemoteActivationException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
