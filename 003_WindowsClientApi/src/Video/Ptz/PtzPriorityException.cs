/*
 * Plain exception type with an empty constructor and a message constructor.
 */
namespace WindowsClientApi.Video.Ptz
{
  using System;

  public class PtzPriorityException : Exception
  {
    public PtzPriorityException()
    { }
    public PtzPriorityException(string message) : base(message)
    { }
  }
}
