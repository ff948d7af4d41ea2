/*
 * Exception about PTZ priority, with an empty constructor and a message constructor. It is not
 * marked Serializable.
 */
using System;

namespace WindowsClientApi.VideoSourceHandling.Ptz
{
    public class PtzPriorityException : Exception
    {
        public PtzPriorityException()
        {
        }

        public PtzPriorityException(string message) : base(message)
        {
        }
    }
}
