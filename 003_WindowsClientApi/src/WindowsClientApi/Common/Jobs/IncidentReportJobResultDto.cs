/*
 * Incident report job result: optional reference id, category and description, plus lists of
 * export result information and export requests.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.VideoSourceHandling.Recording;

namespace WindowsClientApi.Common.Jobs;

[Dto]
public class IncidentReportJobResultDto : JobResultDto
{
    /// <summary>
    /// Both lists start empty and mutable, and the three strings may be null.
    /// </summary>
    public IncidentReportJobResultDto(Guid jobId, string? referenceId, string? category, string? description)
        : base(jobId)
    {
        ReferenceId = referenceId;
        Category = category;
        Description = description;
        OriginalRequests = new List<ExportRequestDto>();
        Results = new List<ExportResultInformationDto>();
    }

    /// <summary>
    /// The deserialization constructor leaves both lists null until the JSON sets them.
    /// </summary>
    public IncidentReportJobResultDto()
    {
    }

    [JsonInclude] public string? ReferenceId { get; set; }
    [JsonInclude] public IList<ExportResultInformationDto> Results { get; set; }
    [JsonInclude] public IList<ExportRequestDto> OriginalRequests { get; set; }
    [JsonInclude] public string? Category { get; set; }
    [JsonInclude] public string? Description { get; set; }
}
