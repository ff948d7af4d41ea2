/*
 * Legacy motion exception that derives from WCF's CommunicationException, so handlers catching
 * communication failures catch it too.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace WindowsClientApi.VideoSourceHandling.MotionDetection.LegacyVmd
{
    [Serializable]
    public class InvalidMotionHandleException : CommunicationException
    {
		public InvalidMotionHandleException()
		{
		}

		public InvalidMotionHandleException(string message) : base(message)
		{
		}

		public InvalidMotionHandleException(string message, Exception exception) : base(message, exception)
		{
		}

		/// <summary>
		/// Serialization constructor used when the exception is rebuilt from SerializationInfo. It
		/// adds no fields of its own.
		/// </summary>
		protected InvalidMotionHandleException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
