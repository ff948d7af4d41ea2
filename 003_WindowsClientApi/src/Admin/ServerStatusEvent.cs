/*
 * Abstract base for admin status events: each new instance is stamped with the current UTC time,
 * and subclasses supply their own log text.
 */
using System;

namespace WindowsClientApi.Admin
{
    [Serializable]
    public abstract class ServerStatusEvent
    {
        public DateTime TimestampUtc { get; set; }

        public abstract string CreateLogMessage();

        protected ServerStatusEvent()
        {
            this.TimestampUtc = DateTime.UtcNow;
        }
    }
}
