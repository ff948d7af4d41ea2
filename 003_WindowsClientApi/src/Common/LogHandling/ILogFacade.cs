/*
 * Declares asynchronous log operations: adding client audit entries for one server, and counting
 * or paging through logs from several servers over a time range, narrowed by a text filter and by
 * flags choosing alarms, audits and events.
 */
using WindowsClientApi.Common.LogHandling.Dtos;
using WindowsClientApi.Common.LogHandling.Dtos.ClientAuditLogDtos;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.Common.LogHandling;

[Facade]
public interface ILogFacade
{
    Task AddClientAuditLogEntryAsync(ServerIdDto serverId, IList<AddAuditLogDto> entries);

    Task<IReadOnlyList<long>> GetCountOfLogsFromServerAsync(
        IReadOnlyList<ServerIdDto> serverId,
        DateTime start,
        DateTime end,
        string filter,
        bool isSearchAlarms,
        bool isSearchAudits,
        bool isSearchEvents,
        CancellationToken ct
    );
    
    /// <summary>
    /// Takes the same search criteria as the count method and adds pageNumber and pageSize to
    /// select one page of results.
    /// </summary>
    Task<IReadOnlyList<LogDto>> SearchLogsFromServerAsync(
        IReadOnlyList<ServerIdDto> serverIds,
        DateTime start,
        DateTime end,
        string filter,
        bool isSearchAlarms,
        bool isSearchAudits,
        bool isSearchEvents,
        int pageNumber,
        int pageSize,
        CancellationToken ct
    );
}
