/*
 * Audit message for applying permissions to a user. It records the user name, whether the user is
 * new, whether the apply fully succeeded, and the failed tab names as one string.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.LogHandling.Dtos.ClientAuditLogDtos
{
    [Dto]
    public class UserPermissionApplyAddAuditLogDto : AddAuditLogDto
    {
        [JsonInclude]
        public string UserName { get; set; }
        [JsonInclude]
        public bool IsNewUser { get; set; }
        [JsonInclude]
        public bool IsFullyApplied { get; set; }
        [JsonInclude]
        public string FailedTabNames { get; set; }
    }
}
