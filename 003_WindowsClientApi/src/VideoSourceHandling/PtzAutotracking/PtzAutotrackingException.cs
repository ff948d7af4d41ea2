/*
 * Serializable exception for PTZ autotracking failures, with an empty constructor, a message
 * constructor and a message-plus-inner-exception constructor.
 */
using System;

namespace WindowsClientApi.VideoSourceHandling.PtzAutotracking
{
    [Serializable]
    public class PtzAutotrackingException : Exception
    {
        public PtzAutotrackingException()
        {
        }

        public PtzAutotrackingException(string message) : base(message)
        {
        }

        public PtzAutotrackingException(string message, Exception exception) : base(message, exception)
        {
        }
    }
}
