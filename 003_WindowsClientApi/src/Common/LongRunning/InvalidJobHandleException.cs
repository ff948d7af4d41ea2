/*
 * A WCF CommunicationException subtype for a job handle that can't be used; its constructors pass
 * the message and any inner exception to the base.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace WindowsClientApi.Common.LongRunning
{
    [Serializable]
    public class InvalidJobHandleException : CommunicationException
    {
        public InvalidJobHandleException()
        {
        }

        public InvalidJobHandleException(string message)
            : base(message)
        {
        }

        public InvalidJobHandleException(string message, Exception exception)
            : base(message, exception)
        {
        }

        /// <summary>
        /// Lets runtime serialization rebuild the exception from SerializationInfo when it is
        /// deserialized.
        /// </summary>
        protected InvalidJobHandleException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
