/*
 * One autotracking object: an integer id, a tracking flag, and a box given as X, Y, Width and
 * Height doubles.
 */
using System;

namespace WindowsClientApi.VideoSourceHandling.PtzAutotracking
{
    public class AutotrackingObject
    {
        public bool Tracking { get; set; }
        public Int32 Id { get; set; }
        public Double X { get; set; }
        public Double Y { get; set; }
        public Double Width { get; set; }
        public Double Height { get; set; }
    }
}
