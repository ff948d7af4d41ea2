/*
 * A concrete LogDto for event entries. Both constructors pass null as details, so Details stays
 * null unless it is set afterwards or by deserialization.
 */
using System;

namespace WindowsClientApi.Common.LogHandling.Dtos
{
    [Dto]
    public class EventLogDto : LogDto
    {
        public EventLogDto()
        {
        }

        /// <summary>
        /// Takes a server id for the base. The overload below omits it and otherwise passes the
        /// same values.
        /// </summary>
        public EventLogDto(Guid serverId, int? id, int? version, DateTime timestamp, string userName, string sid, string windowsUserName, string computerName, string description, string category)
            : base(serverId, id, version, timestamp, userName, sid, windowsUserName, computerName, description, category, null)
        {
        }

        public EventLogDto(int? id, int? version, DateTime timestamp, string userName, string sid, string windowsUserName, string computerName, string description, string category)
            : base(id, version, timestamp, userName, sid, windowsUserName, computerName, description, category, null)
        {
        }
    }
}
