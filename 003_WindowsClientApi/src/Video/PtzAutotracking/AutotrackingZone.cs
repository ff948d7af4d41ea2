/*
 * A profile id with polygon values held as a flat list of doubles.
 */
using System.Collections;
using System.Collections.Generic;

namespace WindowsClientApi.Video.PtzAutotracking
{
  public class AutotrackingZone
  {
    public int ProfileId { get; set; }

    public IList<double> Polygon { get; set; }
  }
}
