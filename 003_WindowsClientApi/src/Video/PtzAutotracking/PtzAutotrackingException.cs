/*
 * Exception in the standard serializable four-constructor pattern.
 */
namespace WindowsClientApi.Video.PtzAutotracking
{
  using System;
  using System.Runtime.Serialization;

  [Serializable]
  public class PtzAutotrackingException : Exception
  {
    public PtzAutotrackingException()
    { }

    public PtzAutotrackingException(string message)
      : base(message)
    { }

    public PtzAutotrackingException(string message, Exception exception)
      : base(message, exception)
    { }

    /// <summary>
    /// Used by runtime deserialization to restore the message and inner exception from
    /// SerializationInfo.
    /// </summary>
    protected PtzAutotrackingException(
      SerializationInfo info,
      StreamingContext context)
      : base(info, context)
    { }
  }
}
