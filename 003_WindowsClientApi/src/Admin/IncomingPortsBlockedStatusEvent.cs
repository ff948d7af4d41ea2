/*
 * Status event that lists port numbers, logged as the type name followed by the ports joined with
 * commas.
 */
using System;
using Axis.Core.Text;

namespace WindowsClientApi.Admin
{
    [Serializable]
    public class IncomingPortsBlockedStatusEvent : ServerStatusEvent
    {
        public int[] Ports { get; set; }

        public override string CreateLogMessage()
        {
            return Txt.I($"[{nameof(IncomingPortsBlockedStatusEvent)}: {nameof(Ports)}={string.Join(",", Ports)}]");
        }
    }
}
