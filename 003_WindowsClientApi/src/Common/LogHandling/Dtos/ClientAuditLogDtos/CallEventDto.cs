/*
 * Call events recorded in client audit logs; None is zero, the default.
 */
namespace WindowsClientApi.Common.LogHandling.Dtos.ClientAuditLogDtos;

public enum CallEventDto
{
    None,
    CallIgnore,
    CallAnswer,
    CallEnd
}
