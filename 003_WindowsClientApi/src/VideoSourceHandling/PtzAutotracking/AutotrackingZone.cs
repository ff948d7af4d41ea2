/*
 * Autotracking zone of a profile, with its polygon kept as a list of doubles.
 */
using System.Collections.Generic;

namespace WindowsClientApi.VideoSourceHandling.PtzAutotracking
{
    public class AutotrackingZone
    {
        public int ProfileId { get; set; }
        public IList<double> Polygon { get; set; }
    }
}
