/*
 * Exception for preset edit failures; it derives from Exception directly, not from PtzException,
 * so a catch for PtzException does not catch it.
 */
namespace WindowsClientApi.Video.Ptz
{
  using System;
  using System.Runtime.Serialization;

  [Serializable]
  public class PtzPresetEditException : Exception
  {
    public PtzPresetEditException()
    { }

    public PtzPresetEditException(string message)
      : base(message)
    { }

    public PtzPresetEditException(string message, Exception exception)
      : base(message, exception)
    { }

    protected PtzPresetEditException(
      SerializationInfo info,
      StreamingContext context)
      : base(info, context)
    { }
  }
}
