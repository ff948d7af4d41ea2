/*
 * Plain settable record of one object: id, tracking flag, and box position and size.
 */
namespace WindowsClientApi.Video.PtzAutotracking
{
  public class AutotrackingObject
  {
    public bool Tracking { get; set; }

    public int Id { get; set; }

    public double X { get; set; }

    public double Y { get; set; }

    public double Width { get; set; }

    public double Height { get; set; }
  }
}
