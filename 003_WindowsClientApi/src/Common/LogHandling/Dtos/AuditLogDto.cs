/*
 * A concrete LogDto for audit entries that adds no fields. Its constructors forward every
 * argument, including details, unchanged to LogDto.
 */
using System;

namespace WindowsClientApi.Common.LogHandling.Dtos
{
    [Dto]
    public class AuditLogDto : LogDto
    {
        public AuditLogDto()
        {
        }

        /// <summary>
        /// Use this overload to stamp the entry with a server id. The one below leaves the id to
        /// the base constructor that takes only id and version.
        /// </summary>
        public AuditLogDto(Guid serverId, int? id, int? version, DateTime timestamp, string userName, string sid, string windowsUserName, string computerName, string description, string category, string details)
            : base(serverId, id, version, timestamp, userName, sid, windowsUserName, computerName, description, category, details)
        {
        }

        public AuditLogDto(int? id, int? version, DateTime timestamp, string userName, string sid, string windowsUserName, string computerName, string description, string category, string details)
            : base(id, version, timestamp, userName, sid, windowsUserName, computerName, description, category, details)
        {
        }
    }
}
