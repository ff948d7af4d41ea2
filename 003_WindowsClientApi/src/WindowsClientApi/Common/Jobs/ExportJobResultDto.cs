/*
 * Export job result pairing one ExportResultDto with a list of export requests.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.VideoSourceHandling.Recording;

namespace WindowsClientApi.Common.Jobs;

[Dto]
public class ExportJobResultDto : JobResultDto
{
    /// <summary>
    /// OriginalRequests starts as an empty, mutable list; the parameterless constructor leaves both
    /// properties null.
    /// </summary>
    public ExportJobResultDto(Guid jobId, ExportResultDto result) : base(jobId)
    {
        OriginalRequests = new List<ExportRequestDto>();
        Result = result;
    }

    public ExportJobResultDto()
    {
    }

    [JsonInclude] public ExportResultDto Result { get; set; }
    [JsonInclude] public IList<ExportRequestDto> OriginalRequests { get; set; }
}
