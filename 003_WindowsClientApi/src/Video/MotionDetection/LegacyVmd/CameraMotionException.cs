/*
 * Exception for camera motion failures in the usual serializable four-constructor pattern.
 */
namespace WindowsClientApi.Video.MotionDetection.LegacyVmd
{
  using System;
  using System.Runtime.Serialization;

  [Serializable]
  public class CameraMotionException : Exception
  {
    public CameraMotionException()
    { }

    public CameraMotionException(string message)
      : base(message)
    { }

    public CameraMotionException(string message, Exception exception)
      : base(message, exception)
    { }

    /// <summary>
    /// Needed so runtime serialization can rebuild the exception from SerializationInfo when it
    /// crosses a boundary.
    /// </summary>
    protected CameraMotionException(
      SerializationInfo info,
      StreamingContext context)
      : base(info, context)
    { }
  }
}
