/*
 * Motion-handle error derived from CommunicationException, so catch blocks written for WCF
 * communication errors also catch it.
 */
namespace WindowsClientApi.Video.MotionDetection.LegacyVmd
{
  using System;
  using System.Runtime.Serialization;
  using System.ServiceModel;

  [Serializable]
  public class InvalidMotionHandleException : CommunicationException
  {
    public InvalidMotionHandleException()
    { }

    public InvalidMotionHandleException(string message)
      : base(message)
    { }

    public InvalidMotionHandleException(string message, Exception exception)
      : base(message, exception)
    { }

    /// <summary>
    /// Restores the message and inner exception from SerializationInfo during runtime
    /// deserialization.
    /// </summary>
    protected InvalidMotionHandleException(
      SerializationInfo info,
      StreamingContext context)
      : base(info, context)
    { }
  }
}
