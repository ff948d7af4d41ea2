/*
 * Serializable exception with the usual empty, message, and message-plus-inner constructors.
 */
namespace WindowsClientApi.Video.Recording
{
  using System;
  using System.Reflection;
  using System.Runtime.Serialization;

  [Serializable]
  [Obfuscation(Exclude = true)]
  public class UnauthorizedRecordingException : System.Exception
  {
    public UnauthorizedRecordingException()
    { }

    public UnauthorizedRecordingException(string message)
      : base(message)
    { }

    public UnauthorizedRecordingException(
      string message,
      Exception exception)
      : base(message, exception)
    { }

    /// <summary>
    /// Lets runtime serialization rebuild the exception from SerializationInfo, which a
    /// [Serializable] exception needs when crossing a boundary.
    /// </summary>
    protected UnauthorizedRecordingException(
        SerializationInfo info,
        StreamingContext context)
      : base(info, context)
    { }
  }
}
