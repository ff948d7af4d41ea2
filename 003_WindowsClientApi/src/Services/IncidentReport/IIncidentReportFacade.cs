/*
 * Declares per-server incident report configuration: settings, categories and a description, each
 * read or written by its own call. One more call starts an export job. The export takes recording
 * export requests together with a reference id, a category and a description, and returns no value
 * to the caller.
 */
using WindowsClientApi.VideoSourceHandling.Recording;

namespace WindowsClientApi.Services.IncidentReport;

[Facade]
public interface IIncidentReportFacade
{
    Task<IncidentReportSettingsDto> GetSettingsAsync(ServerIdDto serverId, CancellationToken ct);

    Task SetLocationAsync(ServerIdDto serverId, IncidentReportSettingsDto settings, CancellationToken ct);

    Task<IReadOnlyList<string>> GetCategoriesAsync(ServerIdDto serverId, CancellationToken ct);

    Task SetCategoriesAsync(ServerIdDto serverId, IReadOnlyList<string> categories, CancellationToken ct);

    Task SetDescriptionAsync(ServerIdDto serverId, string description, CancellationToken ct);

    Task StartExportIncidentReportJobAsync(IReadOnlyList<ExportRequestDto> requests, string referenceId,
        string category, string description, CancellationToken ct);
}
