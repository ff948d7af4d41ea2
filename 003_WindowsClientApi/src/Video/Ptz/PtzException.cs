/*
 * Exception for PTZ failures in the standard serializable pattern, with a protected constructor
 * for runtime deserialization.
 */
namespace WindowsClientApi.Video.Ptz
{
  using System;
  using System.Runtime.Serialization;

  [Serializable]
  public class PtzException : Exception
  {
    public PtzException()
    { }

    public PtzException(string message)
      : base(message)
    { }

    public PtzException(string message, Exception exception)
      : base(message, exception)
    { }

    protected PtzException(
      SerializationInfo info,
      StreamingContext context)
      : base(info, context)
    { }
  }
}
